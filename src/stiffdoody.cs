/*
 * Starts with Z position and all rotations frozen. A Net hit loosens it partly, and a zonefireball
 * trigger frees it completely.
 */
using UnityEngine;

public class stiffdoody : MonoBehaviour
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

            // The complement sets every flag except those three, so Z position and X and Y
            // rotation stay frozen while X and Y movement and Z rotation open up.
            m_Rigidbody.constraints = ~(RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezeRotationZ);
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
