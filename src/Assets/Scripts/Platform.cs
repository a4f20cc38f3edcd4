using UnityEngine;

public class Platform : MonoBehaviour
{
    public float coins;
    public ScoreCounter scoreCounter;
    private void Awake() 
    {
        scoreCounter = FindObjectOfType<ScoreCounter>();
    }
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnCollisionEnter2D(Collision2D collision) 
    {
        // Any player collision scores, so landing on the same platform again counts each time.
        if (collision.gameObject.tag == "Player")
        {
            scoreCounter.countScore();
        }
    }
}
