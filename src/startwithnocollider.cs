/*
 * Disables the CapsuleCollider on Start and re-enables it when CreateMyInstance runs, time seconds
 * after Update schedules it.
 */
using UnityEngine;

public class startwithnocollider : MonoBehaviour
{
    public float time;
    GameObject gameobject;

    void Start()
    {
        gameObject.GetComponent<CapsuleCollider>().enabled = false;

    }

    void Update()
    {
        Invoke("CreateMyInstance", time);
    }

    void CreateMyInstance()
    {
        gameObject.GetComponent<CapsuleCollider>().enabled = true;
    }
}
