/*
 * Freezes an object for a fixed time after something tagged spheremed touches it. The trigger
 * schedules CreateMyInstance after Time2 seconds, which sets iceme and swaps in the ice material.
 * While iceme is set, Update piles on drag and locks Z movement and rotation. On the first frozen
 * frame it starts the animator and schedules shakeblue and delaymist, which thaws the object.
 * DoodyHealth reads iceme and frostme.
 */
using UnityEngine;

public class doodyPASTE : MonoBehaviour
{

  public GameObject animate;
     Animator animator;

    public float Time2;

    public Material ice;
    public Material brown;
    Rigidbody Rigid;

    public bool iceme;
    public bool frostme;
    bool oneTime;

    // Start is called before the first frame update
    void Start()
    {
        Rigid = GetComponent<Rigidbody>();


        animator = animate.GetComponent<Animator>();
       animator.enabled =false;
       
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "spheremed")
        {

    // Each entry schedules its own call, so repeated touches set iceme again after another Time2
    // delay.
    Invoke("CreateMyInstance", Time2);

        }
    }

private void CreateMyInstance()
{
    iceme =true;
    
        gameObject.GetComponent <MeshRenderer>().material = ice;
 
}


    // Update is called once per frame
    void Update()
    {
        if (iceme)
        {
            // Drag grows by 0.35 every frame while frozen, so how fast it builds up depends on
            // frame rate.
            gameObject.GetComponent<Rigidbody>().drag += 0.35f;
                            Rigid.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;

        
        }

            if (iceme && !frostme && !oneTime)
        {
           Invoke("delaymist", 7.4f );
           // The turnback animation flag is raised 0.9 seconds before delaymist thaws the object.
           Invoke("shakeblue", 6.5f);
            animator.enabled = true;
            // One thaw a freeze; frostme is left alone, as DoodyHealth reads it.
            oneTime = true;

        }

        if (!iceme)
        {
            animator.enabled = false;

        }
              
    }

    private void delaymist()
{
    // The thaw resets drag and material but leaves the frozen constraints in place.
    gameObject.GetComponent<Rigidbody>().drag = 5f;
    gameObject.GetComponent <MeshRenderer>().material = brown;
    iceme = false;
    oneTime = false;

    
}

 private void shakeblue()
{
    animator.SetBool("turnback", true);


    
}

}
