/*
 * Plays the BigBurn sound whenever this object collides with a Boss-tagged object.
 */
using UnityEngine;
using UnityEngine.UI;

public class fireHitBoss : MonoBehaviour
{
    

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Boss")
        {
            FindObjectOfType<AudioManager>().Play("BigBurn");
        }


    }
}
