/*
 * Destroys its own GameObject as soon as a pill-tagged object collides with it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class pillkill : MonoBehaviour {

    void OnCollisionEnter(Collision other2)
    {
        if (other2.gameObject.tag == "pill")
        {
            Destroy(gameObject);
        }
    }
}
