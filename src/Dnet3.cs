/*
 * Destroys its own object on hitting a "Finish"-tagged collider, or after playing NetError on
 * entering a "crown"-tagged trigger.
 */
using UnityEngine;

public class Dnet3 : MonoBehaviour
{
    void OnCollisionEnter(Collision other){
      if (other.gameObject.tag == "Finish"){
      Destroy(gameObject);
      }

    }

    void OnTriggerEnter (Collider other){
      if (other.gameObject.tag == "crown"){
        FindObjectOfType<AudioManager>().Play("NetError");
        Destroy(gameObject);
      }
    }

}
