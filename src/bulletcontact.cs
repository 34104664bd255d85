using UnityEngine;

public class bulletcontact : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Player")
        {
            // The bullet disappears on touching the player.
            Destroy(gameObject);
        }
    }
}
