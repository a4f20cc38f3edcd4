/*
 * Moves the player by setting a jump velocity while the mouse button is held and the body is
 * grounded, but only once the game manager reports that the game has started. Trigger contacts
 * restart the scene, add to the score or show the level-completed object.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
    private Rigidbody2D rb;
    public float jumpSpeed, moveSpeed;
    public Transform groundCheck;
    public LayerMask groundLayer;
    public float coins;
    private bool isGrounded;
    public ScoreCounter scoreCounter;
    public GameObject levelCompleted;
    private void Awake() 
    {
        scoreCounter = FindObjectOfType<ScoreCounter>();
    }
    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        // Grounded means some collider on the ground layer lies within 0.1 units of the check
        // point.
        isGrounded = Physics2D.OverlapCircle(groundCheck.position, 0.1f, groundLayer);
        if (GameManager.instance.gameStarted)
        {
            if (Input.GetMouseButton(0) && isGrounded)
            {
                float mouseX = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
                // Direction comes from the sign of the world x under the cursor, so the split is
                // at world x zero, not at the player's own position.
                if (mouseX < 0)
                {
                    rb.velocity = new Vector2(-moveSpeed,jumpSpeed);
                }
                else
                {
                    rb.velocity = new Vector2(moveSpeed,jumpSpeed);
                }
            }
        }
        
    }

    private void OnTriggerEnter2D(Collider2D other) 
    {
        if (other.gameObject.tag == "Bottom")
        {
            GameManager.instance.Restart();
        }
        if (other.gameObject.tag == "Star")
        {
            scoreCounter.countScore();
            Destroy(other.gameObject);
        }
        if (other.gameObject.tag == "BigStar")
        {
            levelCompleted.SetActive(true);
        }
    }
}
