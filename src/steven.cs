/*
 * When hit by a Shuriken-tagged object, spawns the FX prefab at its own pose and destroys itself.
 */
using UnityEngine;

public class steven : MonoBehaviour
{
    public GameObject FX;
    
    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Shuriken")
        {
            Instantiate(FX, transform.position, transform.rotation);
            Destroy(gameObject);
        }
    }
}
