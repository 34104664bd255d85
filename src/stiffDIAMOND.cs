/*
 * Keeps its Rigidbody to planar motion, with no Z movement and no X or Y rotation, until delay
 * seconds pass or it touches a Net-tagged object; then it frees every axis.
 */
using UnityEngine;

public class stiffDIAMOND : MonoBehaviour
{
    private Rigidbody m_Rigidbody;

    public float delay;

    float countdown;

    void Start()
    {
        countdown = delay;
        m_Rigidbody = GetComponent<Rigidbody>();
        m_Rigidbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
    }
    private void Update()
    {
        countdown -= Time.deltaTime;
        // Once expired, this stays true, so constraints are cleared again every later frame.
        if (countdown <= 0)
        {
            m_Rigidbody.constraints = RigidbodyConstraints.None;
        }
    }
    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Net")
        {
            m_Rigidbody.constraints = RigidbodyConstraints.None;
        }
    }
}
