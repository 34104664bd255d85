using UnityEngine;

public class bulletonbullet : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Collider is switched on at spawn, whatever state the prefab has it in.
        gameObject.GetComponent<Collider>().enabled = true;
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Player")
        {
            
        }
    }
}
