/*
 * On a collision with a "Net"-tagged object, plays a pop sound, spawns the explosion at this
 * position, sets the "thruster" bool on the Animator cached from signThruster in Start, and
 * destroys this object.
 */
using UnityEngine;

public class NetThruster : MonoBehaviour
{
    public GameObject signThruster;
    Animator anim;
    public GameObject explosion;

    // Start is called before the first frame update
    void Start()
    {
        anim = signThruster.GetComponent<Animator>();
    }

    private void OnCollisionEnter(Collision other)
    {

        if (other.gameObject.tag == "Net")
        {
            FindObjectOfType<AudioManager>().Play("Balloonpop");
            Instantiate(explosion, transform.position, Quaternion.identity);
            anim.SetBool("thruster", true);
            
            Destroy(gameObject);

        }
    }
}
