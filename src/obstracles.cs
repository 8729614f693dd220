/*
 * Destroys this object once the main camera rises more than axisY above it.
 */
using UnityEngine;

public class obstracles : MonoBehaviour
{
    public float axisY = 15f;

    private void Update()
    {
        if (Camera.main.transform.position.y > (transform.position.y + axisY))
        {
            Destroy(gameObject);
        }
    }
}
