/*
 * On a collision with an object tagged "Net", plays a pop sound through AudioManager, spawns the
 * explosion prefab at this position and turns on the thruster effects. It then sets a bool on five
 * cached Animators to start their transitions, destroys the object named "BalloonHolder(Clone)"
 * and destroys this object. Start has to finish before any collision, because it finds the HUD
 * camera, both HUD objects and the pause button by scene name and caches their Animators.
 */
using UnityEngine;

public class NetTHrusterON : MonoBehaviour
{

    public GameObject thrusterEffects;
    public GameObject explosion;
    public GameObject Sign;
    Animator anim;
    public GameObject HUDcam;
    Animator anim2;
    public GameObject HUD1;
    Animator HUD1anim;
    public GameObject HUD2;
    Animator HUD2anim;

    public GameObject pausebutton;
    Animator PBanim;



    // Start is called before the first frame update
    void Start()
    {
        // The name lookups overwrite the public HUDcam, HUD1, HUD2 and pausebutton fields, so
        // anything assigned to them in the Inspector is replaced.
        HUDcam = GameObject.Find("CameraHUD");
        anim = Sign.GetComponent<Animator>();
        anim2 = HUDcam.GetComponent<Animator>();
        HUD1 = GameObject.Find("GameObject10");
        HUD2 = GameObject.Find("GameObject20");
        pausebutton = GameObject.Find("PauseButton");
        HUD1anim = HUD1.GetComponent<Animator>();
        HUD2anim = HUD2.GetComponent<Animator>();
        PBanim = pausebutton.GetComponent<Animator>();

    }

    // Update is called once per frame
    void Update()
    {
        
    }


    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Net")
        {
            FindObjectOfType<AudioManager>().Play("Balloonpop");
            Instantiate(explosion, transform.position, Quaternion.identity);
            thrusterEffects.SetActive(true);
            anim.SetBool("takeoff", true);
            anim2.SetBool("moveleft", true);
            HUD1anim.SetBool("moveout", true);
            HUD2anim.SetBool("moveout2", true);
            PBanim.SetBool("pauseOFF", true);
            Destroy(GameObject.Find("BalloonHolder(Clone)"));
            Destroy(gameObject);
            

        }

        
    }
}
