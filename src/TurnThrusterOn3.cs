/*
 * Runs the same takeoff sequence as the other thruster scripts, but the trigger is a collision
 * with the "Player"-tagged object. Start resolves the HUD objects by name and caches their
 * animators. The collision handler sets the takeoff, move and pause bools, spawns effects, and
 * destroys the balloon holder and itself.
 */
using UnityEngine;

public class TurnThrusterOn3 : MonoBehaviour
{
    public GameObject thrusterEffects;
    public GameObject explosion;
    public GameObject Sign;
    private Animator anim;
    public GameObject HUDcam;
    private Animator anim2;
    public GameObject HUD1;
    private Animator anim10;
    public GameObject HUD2;
    private Animator anim20;
    public GameObject pausebutton;
    private Animator anim30;

    // Start is called before the first frame update
    void Start()
    {
        // The name lookups replace the inspector values, so the scene must contain "CameraHUD",
        // "GameObject10", "GameObject20" and "PauseButton".
        HUDcam = GameObject.Find("CameraHUD");
        anim = Sign.GetComponent<Animator>();
        anim2 = HUDcam.GetComponent<Animator>();
        HUD1 = GameObject.Find("GameObject10");
        HUD2 = GameObject.Find("GameObject20");
        pausebutton = GameObject.Find("PauseButton");
        anim10 = HUD1.GetComponent<Animator>();
        anim20 = HUD2.GetComponent<Animator>();
        anim30 = pausebutton.GetComponent<Animator>();
    }
        
    void OnCollisionEnter(Collision other)
    {

        // Collisions with anything other than the player are ignored.
        if (other.gameObject.tag == "Player")

        {
            FindObjectOfType<AudioManager>().Play("Balloonpop");
            Instantiate(explosion, transform.position, Quaternion.identity);
            thrusterEffects.SetActive(true);
            anim.SetBool("takeoff", true);
            anim2.SetBool("moveleft", true);
            anim10.SetBool("moveout", true);
            anim20.SetBool("moveout2", true);
            anim30.SetBool("pauseOFF", true);
            Destroy(GameObject.Find("BalloonHolder(Clone)"));
            Destroy(gameObject);
        }
    }
}
