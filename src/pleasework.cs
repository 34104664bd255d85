using UnityEngine;

public class pleasework : MonoBehaviour
{


    public SpriteRenderer glow;


    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }



    /// <summary>
    /// Particles hitting an object tagged lookhere switch the glow on; nothing here switches it
    /// off.
    /// </summary>
    void OnParticleCollision(GameObject other)
    {

        if (other.gameObject.tag == "lookhere")
        {
            glow.enabled = true;
        }

    }

}
