/*
 * Slides its object left at a constant speed every frame and destroys the object once its x falls
 * below destroyX.
 */
using UnityEngine;

public class PipeMover : MonoBehaviour
{
    public float speed = 2f;
    public float destroyX = -10f;

    void Update()
    {
        transform.position += Vector3.left * speed * Time.deltaTime;

        if (transform.position.x < destroyX)
        {
            Destroy(gameObject);
        }
    }
}
