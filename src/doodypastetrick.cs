/*
 * Freezes an object after a delay once something tagged spheremed touches it, then thaws it 7.4
 * seconds later. Here frostme works as a one-shot latch, and there is no animator.
 */
using UnityEngine;

public class doodypastetrick : MonoBehaviour
{
    

    public float Time2;

    public Material ice;
    public Material brown;
    Rigidbody Rigid;

    public bool iceme;
    public bool frostme;

    // Start is called before the first frame update
    void Start()
    {
        Rigid = GetComponent<Rigidbody>();

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "spheremed")
        {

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
            // Drag rises by 0.35 per frame while frozen, so the buildup depends on frame rate.
            gameObject.GetComponent<Rigidbody>().drag += 0.35f;
                            Rigid.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;

        
        }

            if (iceme && !frostme)
        {
           Invoke("delaymist", 7.4f );
           // Setting frostme stops Update from scheduling another thaw during the same freeze.
           frostme = true;
           

        }
              
    }

    private void delaymist()
{
    gameObject.GetComponent<Rigidbody>().drag = 5f;
    gameObject.GetComponent <MeshRenderer>().material = brown;
    iceme = false;
    // Clearing frostme here allows a later freeze to schedule its own thaw.
    frostme = false;

    
}

}
