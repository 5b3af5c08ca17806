/*
 * Counts elapsed time, and each time it reaches spawnRate, creates a pipePrefab copy at the
 * spawner's x with a random height between -heightOffset and heightOffset.
 */
using UnityEngine;

public class PipeSpawner : MonoBehaviour
{
    public GameObject pipePrefab;
    public float spawnRate = 2f;
    public float heightOffset = 2f;

    private float timer;

    void Update()
    {
        timer += Time.deltaTime;

        if (timer >= spawnRate)
        {
            SpawnPipe();
            // Resetting to zero drops the frame's overshoot, so each gap is at least spawnRate
            // seconds.
            timer = 0f;
        }
    }

    void SpawnPipe()
    {
        float height = Random.Range(-heightOffset, heightOffset);
        Vector3 spawnPos = new Vector3(transform.position.x, height, 0);
        Instantiate(pipePrefab, spawnPos, Quaternion.identity);
    }
}
