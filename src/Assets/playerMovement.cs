/*
 * Moves the object vertically by its own velocity, which Space sets to jumpForce and gravity
 * lowers every frame.
 */
using UnityEngine;

public class playerMovement : MonoBehaviour
{
    public float jumpForce = 5f;
    public float gravity = -9.8f;

    private float velocity;

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            // Assigning instead of adding makes every jump start at the same speed, whatever the
            // fall speed.
            velocity = jumpForce;
        }

        velocity += gravity * Time.deltaTime;

        transform.position += Vector3.up * velocity * Time.deltaTime;
    }
}
