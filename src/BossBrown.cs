/*
 * On touching a Boss-tagged object, tints the particle's shared material dark brown, which
 * recolours every renderer using that material.
 */
using UnityEngine;

public class BossBrown : MonoBehaviour
{
    public GameObject particle;

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Boss")
        {
            particle.GetComponent<Renderer>().sharedMaterial.color = new Color32(63, 42, 20, 255);
        }
    }
}
