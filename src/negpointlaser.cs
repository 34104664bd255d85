/*
 * When a trigger tagged "laser" enters, subtracts Points from the shared TextScore.scoreValue and
 * spawns negpop at hitabove's position, shifted by a random offset of at most maxDistance; no
 * sound is played.
 */
using UnityEngine;

public class negpointlaser : MonoBehaviour
{
    public int Points;
    public GameObject negpop;
    public Transform movingTarget;
    public GameObject hitabove;
    public float maxDistance = 1f;

    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.tag == "laser")
        {

            TextScore.scoreValue -= Points;

            Vector3 pOS = hitabove.transform.position;

            Vector3 rdJITER = Random.insideUnitSphere * maxDistance;

            Vector3 add = pOS + rdJITER;

            Instantiate(negpop, add, Quaternion.identity);

        }
    }
}
