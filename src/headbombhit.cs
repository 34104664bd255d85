/*
 * Damages FinalBossHealth when a smallsphere-tagged collider enters, then ignores further hits for
 * one second until Yanky clears yank.
 */
using UnityEngine;

public class headbombhit : MonoBehaviour
{

    public float damagetogive;
    bool yank;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "smallsphere" && yank == false)
        {
            gameObject.GetComponent<FinalBossHealth>().HurtEnemy(damagetogive);
            yank = true;
            Invoke("Yanky", 1f);
        }
    }

    public void Yanky()
    {
        yank = false;
    }

}
