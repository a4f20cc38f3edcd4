// The host's part: loads the Game scene, then runs a frame for each action read.
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;

SceneManager.builders["Game"] = () =>
{
    var gameManager = new GameObject().AddComponent<ScoreCounter>().gameObject.AddComponent<GameManager>();
    gameManager.gameStartText = new GameObject();
    gameManager.playButton = new GameObject();
    gameManager.screenBG = new GameObject();
    gameManager.scoreText = new GameObject();
    gameManager.scoreText.SetActive(false);
    // The coin text sits on the inactive score object and starts at "0", the value each output
    // line prints.
    gameManager.coinText = gameManager.scoreText.AddComponent<TextMeshProUGUI>();
    gameManager.coinText.text = "0";

    var player = new GameObject { tag = "Player" }.AddComponent<Rigidbody2D>().gameObject.AddComponent<Player>();
    player.jumpSpeed = 8;
    player.moveSpeed = 3;
    // The ground check point is the player's own transform.
    player.groundCheck = player.transform;
    player.groundLayer = new LayerMask { value = 1 << 8 };
    player.levelCompleted = new GameObject();
    player.levelCompleted.SetActive(false);

    new GameObject { tag = "Platform", layer = 8 }.AddComponent<Platform>().gameObject.AddComponent<Collider2D>();
    // These tagged colliders exist only so that "touch <tag>" lines have something to hit.
    foreach (var tag in new[] { "Star", "BigStar", "Bottom" }) new GameObject { tag = tag }.AddComponent<Collider2D>();

    var camera = new GameObject().AddComponent<Camera>().gameObject.AddComponent<CameraController>();
    camera.player = player.transform;
    camera.smooth = 0.5f;
};
SceneManager.LoadScene("Game");

// Each input line is one frame, with commands "play", "click x", "at y" and "touch tag".
for (string line; (line = Console.ReadLine()) != null;)
{
    var word = line.Split(' ');
    var player = GameObject.FindObjectOfType<Player>();
    // The button counts as held only on a click line, so every other line releases it.
    Input.mouseButtons[0] = word[0] == "click";
    if (word[0] == "play") GameManager.instance.GameStart();
    // Screen y 0 is the bottom edge, so click 600 maps to the camera's x plus 2 and its y minus 3.
    if (word[0] == "click") Input.mousePosition = new Vector3(float.Parse(word[1]), 0, 0);
    if (word[0] == "at") player.transform.position.y = float.Parse(word[1]);
    // For any word other than touch the predicate is always false, so other is null; otherwise
    // this is the first object carrying that tag.
    var other = GameObject.scene.FirstOrDefault(o => word[0] == "touch" && o.tag == word[1]);
    if (other)
    {
        other.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = player.gameObject });
        player.gameObject.SendMessage("OnTriggerEnter2D", other.GetComponent<Collider2D>());
    }
    // Every object gets Update before any gets FixedUpdate, and inactive objects receive both;
    // ToList copies the scene so a Destroy during a message does not disturb the loop.
    foreach (var message in new[] { "Update", "FixedUpdate" }) GameObject.scene.ToList().ForEach(o => o.SendMessage(message));

    // Looked up again in case the frame reloaded the scene, which replaces every object.
    player = GameObject.FindObjectOfType<Player>();
    var velocity = player.GetComponent<Rigidbody2D>().velocity;
    Console.WriteLine($"started {GameManager.instance.gameStarted}, coins {GameManager.instance.coinText.text}, velocity {velocity.x} {velocity.y}, camera y {Camera.main.transform.position.y}, level completed {player.levelCompleted.activeSelf}");
}
