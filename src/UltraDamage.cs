using UnityEngine;

public class UltraDamage : MonoBehaviour
{
    public float damagetogive;
    // Start is called before the first frame update
    void Start()
    {

    }

    void OnCollisionEnter(Collision other)
    {
        // Damage lands only while hitallow.hit is true. "Doody" objects need DoodyHealth.
        if (other.gameObject.tag == "Doody" && hitallow.hit)
        {
            other.gameObject.GetComponent<DoodyHealth>().HurtEnemy(damagetogive);

        }
    }
}
