/*
 * Shows the alert for 2.6 seconds when a Boss-tagged collider enters this trigger, and hides
 * thisobject for 65 seconds. ALERTstatus and thisObjectswitch are the delayed halves of that
 * sequence.
 */
using UnityEngine;
using UnityEngine.UI;

public class turnALERTon : MonoBehaviour
{
    public GameObject thisobject;
    public GameObject ALERT;

    Animator alertanim;
    
    void Start()
    {
        // Cached once so the trigger and the delayed calls reuse the same Animator.
        alertanim = ALERT.GetComponent<Animator>();
    }
 

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Boss")
        {
            ALERT.SetActive(true);
            alertanim.SetBool("alertON", true);
            Invoke("ALERTstatus", 2.6f);
            Invoke("thisObjectswitch", 65f);
            thisobject.SetActive(false);
        }
    }

    public void ALERTstatus()
    {
        alertanim.SetBool("alertON", false);
        ALERT.SetActive(false);
    }
  

    public  void thisObjectswitch()
    {
        thisobject.SetActive(true);
    }

    void Update()
    {
        // Each frame in which a BossFinal-tagged object exists schedules another de call, so the
        // alert is shown again.
        if (GameObject.FindGameObjectWithTag("BossFinal"))
        {
       
            Invoke("de", 0.7f);
        }
    }

    void de()
    {
        ALERT.SetActive(true);
        alertanim.SetBool("alertON", true);
    }

}
