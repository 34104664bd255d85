/*
 * On collision with a Doody-tagged object, recolours the shared material of particle, which
 * affects every renderer using that material.
 */
using UnityEngine;

public class turnbrown : MonoBehaviour 

{
    public GameObject particle;

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Doody")
        {
            particle.GetComponent<Renderer>().sharedMaterial.color = new Color32(0x3F, 0x2A, 0x14, 0xFF);
        }
    }
}
