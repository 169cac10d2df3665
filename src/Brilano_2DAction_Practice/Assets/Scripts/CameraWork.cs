/*
 * Each frame, moves the camera to the x position of the object named Player while keeping its own
 * y and z.
 */
using UnityEngine;

public class CameraWork : MonoBehaviour
{
    private Transform target;

    void Start()
    {
        target = GameObject.Find("Player").transform;
    }

    // Update is called once per frame
    void Update()
    {
        transform.position = new Vector3
            (
                target.position.x,
                transform.position.y,
                transform.position.z
            );
    }
}
