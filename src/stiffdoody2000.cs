/*
 * Removes every Rigidbody constraint when it collides with a Toilet-tagged object, fetching the
 * Rigidbody at that moment.
 */
using UnityEngine;

public class stiffdoody2000 : MonoBehaviour
{
    private Rigidbody m_Rigidbody;

    

    private void OnCollisionEnter(Collision other2)
    {
        if (other2.gameObject.tag == "Toilet")
        {
            m_Rigidbody = GetComponent<Rigidbody>();
            m_Rigidbody.constraints = RigidbodyConstraints.None;
        }
    }
}
