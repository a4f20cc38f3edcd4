using UnityEngine;

public class ScoreCounter : MonoBehaviour
{
    public int coins;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void countScore()
    {
        // Counts stars and platform landings; label updates on every increment.
        coins++;
        GameManager.instance.coinText.text = coins.ToString();
    }
}
