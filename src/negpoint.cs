/*
 * When a trigger tagged "bossweapon" enters, subtracts Points from the shared TextScore.scoreValue
 * and plays a hit sound. It then spawns negpop at hitabove's position, shifted by a random offset
 * of at most maxDistance.
 */
using UnityEngine;


public class negpoint : MonoBehaviour
{

    public int Points;
    public GameObject negpop;
    public Transform movingTarget;
    public GameObject hitabove;
    public float maxDistance = 1f;

    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.tag == "bossweapon")
        {

            TextScore.scoreValue -= Points;

            FindObjectOfType<AudioManager>().Play("NinjaHit");

            Vector3 pOS = hitabove.transform.position;

            Vector3 rdJITER = Random.insideUnitSphere * maxDistance;

            Vector3 add = pOS + rdJITER;
            
            Instantiate(negpop, add, Quaternion.identity);

        }
    }
}
