/*
 * Adds one to score on each trigger tagged score and shows it in scoreText, activates flag at
 * 9999, and loads the previous scene on a Pipe trigger.
 */
using UnityEngine;
using TMPro;
using UnityEngine.SceneManagement;

public class ScoreManager : MonoBehaviour
{
    public int score;
	public TMP_Text scoreText;
    public GameObject flag;
    
    
    void Start()
    {
        scoreText.text = "\nScore: " + score;
    }
    void Update()
    {
        // Needs score to equal 9999 exactly, and nothing here deactivates flag afterwards.
        if (score == 9999)
        {
            flag.SetActive(true);
        }
        
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.CompareTag("score"))
        {
            
            score += 1;
            scoreText.text = "\nScore: " + score;
            Debug.Log("Score: " + score);
        }   
        if (col.CompareTag("Pipe"))
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex -1 );
        }
    }
}
