/*
 * Damages the boss through FinalBossHealth and plays Ouch1 when a smallsphere enters.
 */
using UnityEngine;

public class doodybombossdamage : MonoBehaviour
{
    public float damagetogive;
    private bool yank;
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "smallsphere" && !yank)
        {
            FindObjectOfType<AudioManager>().Play("Ouch1");

            gameObject.GetComponent<FinalBossHealth>().HurtEnemy(damagetogive);
            yank = true;
            // Yanky clears the latch after one second, so hits are limited to one per second.
            Invoke("Yanky", 1);
        }
    }
    public void Yanky() 
   {
        yank = false;
   }
}
