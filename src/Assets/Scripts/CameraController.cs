using UnityEngine;

public class CameraController : MonoBehaviour
{
    public Transform player;
    public float smooth;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void FixedUpdate() 
    {
        Vector3 campos = transform.position;
        // Only y follows; each physics step closes the fraction smooth of the gap.
        campos.y = Mathf.Lerp(campos.y, player.position.y, smooth);
        transform.position = campos;
    }
}
