/*
 * Removes every rigidbody constraint on this object when a "zonefireball"-tagged collider enters
 * its trigger.
 */
using UnityEngine;

public class unfreeze : MonoBehaviour
{
    Rigidbody m_Rigidbody;

    void OnTriggerEnter(Collider other2)
    {
        if (other2.gameObject.tag == "zonefireball")
        {
            m_Rigidbody = GetComponent<Rigidbody>();
            m_Rigidbody.constraints = RigidbodyConstraints.None;
        }
    }
}
