// The start: does Unity's part.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static System.Console;

// Called by LoadScene after the scene list is emptied; any scene name other than MainScene gets
// just a button object.
SceneManager.build = name =>
{
    if (name != "MainScene") { new GameObject("Button").AddComponent<MyButton>(); return; }
    var player = new GameObject("Player");
    player.AddComponent<Rigidbody2D>();
    player.AddComponent<AudioSource>().clip = new AudioClip();
    player.AddComponent<Player>().flap = 10;
    var score = new GameObject("Score");
    score.AddComponent<Score>().ScoreGUI = score.AddComponent<Text>();
    new GameObject("Camera").AddComponent<CameraWork>();
    var wall = new GameObject("Wall");
    wall.AddComponent<Wall>();
    // Leaving the scene list keeps the wall out of the frame loop and the printout, while the
    // spawn point still holds it as the template it copies.
    Object.Destroy(wall); // a prefab
    var spawnPoint = new GameObject("SpawnPoint").AddComponent<SpawnPoint>();
    (spawnPoint.Player, spawnPoint.spawnObject) = (player, wall);
};
SceneManager.LoadScene("Title");
// Each input line drives one frame, and the WriteLine in the loop header ends that frame's
// printout; end of input stops the game.
for (string line; (line = ReadLine()) != null; WriteLine())
{
    // Cleared on every other line, so GetKeyDown sees Space only in the frame its line was read.
    Input.down = line == "space" ? KeyCode.Space : null;
    // Any other non-empty line names the tag of something the player touched, sent as both a
    // trigger and a collision.
    if (line is not ("" or "space") && Object.FindObjectOfType<Player>() is { } player)
    {
        var touched = new GameObject(line) { tag = line };
        Object.Destroy(touched);
        player.SendMessage("OnTriggerEnter2D", touched.AddComponent<Collider2D>());
        player.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = touched });
    }
    Object.FindObjectOfType<MyButton>()?.SendMessage(line); // a button press
    // ToList takes the components first, so scripts that add or remove objects mid-frame don't
    // change what this loop walks.
    foreach (var script in Object.scene.SelectMany(g => g.components).OfType<MonoBehaviour>().ToList()) script.Frame();
    Write(SceneManager.name);
    foreach (var g in Object.scene) Write($" {g.name}{g.GetComponent<Text>()?.text}({g.transform.position.x:0.##},{g.transform.position.y:0.##})");
}
