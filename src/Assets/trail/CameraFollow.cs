using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    public Transform target;                // Assign the player in the Inspector
    public Vector3 offset;                  // Offset from player (e.g. -5 on z)

    /// <summary>
    /// Runs after Update, so the target has already moved this frame.
    /// </summary>
    void LateUpdate()
    {
        if (target != null)
        {
            transform.position = target.position + offset;
        }
    }
}
