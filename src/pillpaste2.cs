/*
 * Simpler freeze effect. Time2 seconds after a spheremed object enters the trigger, this object
 * and other get the ice material. Update then schedules delaymist 7 s later, and frostme makes
 * sure it does so only once. delaymist puts the brown material back on this object and clears both
 * flags.
 */
using UnityEngine;

public class pillpaste2 : MonoBehaviour
{

    public GameObject other;
    public float Time2;
    public Material ice;
    public Material brown;

    Rigidbody Rigid;

    public bool iceme;
    public bool frostme;

    // Use this for initialization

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

    void CreateMyInstance()
    {
        iceme = true;
        gameObject.GetComponent<MeshRenderer>().material = ice;
        other.GetComponent<MeshRenderer>().material = ice;
    }

    // Update is called once per frame
    void Update()
    { 
        if (iceme && !frostme)
        {
            Invoke("delaymist", 7);
            frostme = true;
        }
    }

    void delaymist()
    {
        gameObject.GetComponent<MeshRenderer>().material = brown;
        iceme = false;
        frostme = false;
    }
}
