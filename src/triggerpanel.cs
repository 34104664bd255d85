/*
 * When a sign-tagged collider enters this trigger, shows the store canvas and the blocker panel at
 * once and plays the store sound 1.05 s later through Invoke.
 */
using UnityEngine;






public class triggerpanel : MonoBehaviour
{

    public GameObject blockerpanel;
    public GameObject storeCavnvas;
    


    private void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.tag == "sign")
        {
            
                storeCavnvas.SetActive(true);
                blockerpanel.SetActive(true);


            

            Invoke("wait", 1.05f);
        }

    }

    void wait()
    {
        FindObjectOfType<AudioManager>().Play("StoreEnter");
    }


}
