/*
 * Orbits this object around the target's position and up axis each frame.
 */
using UnityEngine;

public class Rotate : MonoBehaviour
{
    public Transform target;
    public int speed;
    void Update()
    {
        // Multiplying by deltaTime makes speed degrees per second, independent of frame rate.
        transform.RotateAround(target.transform.position, target.transform.up, speed * Time.deltaTime);
    }
}
