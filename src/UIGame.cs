/*
 * Static game state shared by components and tests. It is not tied to any Scene, so values carry
 * over between runs.
 */
using UnityEngine;

public class UIGame : MonoBehaviour
{
	public static GameObject ContinueCircle;
	public static int CameraLevelColor;
	public static bool CameraCheckColor;
	public static int circleInGame;
	public static int FireBall;
	public static int coinsInGame;
}
