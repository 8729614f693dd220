/// <summary>
/// Process-wide player settings: the skin index and the star multiplier, which defaults to 1.
/// </summary>
public class PlayerData
{
	public static int activeSkin;
	public static int starMultiplier = 1;
}
