/*
 * Moves this object each frame while keys are held: W and S move it, A and D turn it, and Space
 * and Left Shift raise and lower it at a slower speed.
 */
using UnityEngine;

public class PlayerBehaviour : MonoBehaviour
{
    private readonly float gravity = 9.8f;
    private float speed = 5;
    private readonly float flyingSpeed = 1;

    private void Start()
    {
        speed = 5;
    }

    private void Update()
    {
        if (Input.GetKey(KeyCode.W))
        {
            transform.Translate(Vector3.forward * Time.deltaTime * speed);
        }
        if (Input.GetKey(KeyCode.S))
        {
            transform.Translate(Vector3.back * Time.deltaTime * speed);
        }
        // Turning is one degree per frame and is not scaled by deltaTime, so the time-scale check
        // is what stops it during a pause; moves scale by deltaTime and halt anyway.
        if (Input.GetKey(KeyCode.A) && Time.timeScale > 0)
        {
            transform.Rotate(0, -1, 0);
        }
        if (Input.GetKey(KeyCode.D) && Time.timeScale > 0)
        {
            transform.Rotate(0, 1, 0);
        }
        if (Input.GetKey(KeyCode.Space))
        {
            transform.Translate(Vector3.up * Time.deltaTime * flyingSpeed);
        }
        if (Input.GetKey(KeyCode.LeftShift))
        {
            transform.Translate(Vector3.down * Time.deltaTime * flyingSpeed);
        }
    }
}
