/*
 * When it hits a Player-tagged object, calls myS.Leaving and detaches paste from its parent.
 * paste's Rigidbody then stops being kinematic, so physics moves it freely.
 */
using UnityEngine;

public class toothpaste2 : MonoBehaviour
{

    [Header("particleFX")]
    public myownspeed myS;

    public GameObject paste;



    // Start is called before the first frame update
    void Start()
    {


    }

    private void OnCollisionEnter(Collision other)
    {

        if (other.gameObject.tag == "Player")
        {
            myS.Leaving();
            paste.transform.parent = null;
            paste.GetComponent<Rigidbody>().isKinematic = false;

        }

    }


}
