/*
 * On hitting a Boss-tagged object, replaces all Rigidbody constraints with a Z position freeze
 * only, which leaves rotations free.
 */
using UnityEngine;

public class stiffdoody5000 : MonoBehaviour
{
    private Rigidbody m_Rigidbody;

 

    private void OnCollisionEnter(Collision other2)
    {
        if (other2.gameObject.tag == "Boss")
        {
            m_Rigidbody = GetComponent<Rigidbody>();
            m_Rigidbody.constraints = RigidbodyConstraints.FreezePositionZ;
        }
    }
}
