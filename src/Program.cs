// The start: the Unity host's part, reading standard input a frame a line.
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using static System.Console;

// Plays the scripts in text: the first line may call PlayGame, then each later line is a frame
// that updates all components, passes the line as a collider tag and prints the state.
if (ReadLine() == "Play") new MainMenu().PlayGame();
var score = new ScoreManager { scoreText = new(), flag = new() };
Object.scene = [new(new PipeSpawner { pipePrefab = new(new PipeMover()) }) { transform = { position = new(8, 0, 0) } }, new(new playerMovement(), score)];
score.SendMessage("Start");
while (SceneManager.GetActiveScene().buildIndex > 0 && (Input.inputString = ReadLine()) != null)
{
	// ToList copies the scene so spawns and destroys during Update don't break iteration.
	foreach (var g in Object.scene.ToList()) foreach (var c in g.components) c.SendMessage("Update");
	score.SendMessage("OnTriggerEnter2D", new Collider2D { tag = Input.inputString });
	// Scene objects after the first two are spawned pipes.
	WriteLine($"{score.transform.position.y:F2}{string.Concat(Object.scene.Skip(2).Select(g => $" {g.transform.position.x:F2}"))} {score.scoreText.text.Trim()}{(score.flag.activeSelf ? " flag" : "")}");
}
if (SceneManager.GetActiveScene().buildIndex == 0) WriteLine("menu");
