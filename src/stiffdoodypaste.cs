/*
 * Starts with Z position and all rotations frozen. A Net hit loosens it, and a zonefireball
 * trigger frees it fully.
 */
using UnityEngine;

public class stiffdoodypaste : MonoBehaviour
{
    private Rigidbody m_Rigidbody;

    void Start()
    {
        m_Rigidbody = GetComponent<Rigidbody>();
        m_Rigidbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
    }
    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Net")
        {
     
            // Complementing these four flags leaves only Z position and X rotation frozen, so it
            // can now move in X and Y and turn about Y and Z.
            m_Rigidbody.constraints = ~(RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ);
        }
    }

    private void OnTriggerEnter(Collider other2)
    {
        if (other2.gameObject.tag == "zonefireball")
        {
            m_Rigidbody = GetComponent<Rigidbody>();
            m_Rigidbody.constraints = RigidbodyConstraints.None;
        }
    }
}
