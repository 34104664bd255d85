/*
 * Plays the SmallBurn sound whenever this object collides with a Boss-tagged object.
 */
using UnityEngine;
using UnityEngine.UI;

public class fireHitBoss2 : MonoBehaviour
{



    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Boss")
        {
            FindObjectOfType<AudioManager>().Play("SmallBurn");
        }


    }
}
