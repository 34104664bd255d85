/*
 * Calls HurtEnemy with damagetogive on this object's own DoodyHealth when a "smallsphere"-tagged
 * collider enters its trigger.
 */
using UnityEngine;

public class doodybomb : MonoBehaviour
{

    public float damagetogive;
    private void OnTriggerEnter(Collider other)
    {
      if(other.gameObject.tag == "smallsphere"){
        gameObject.GetComponent<DoodyHealth>().HurtEnemy(damagetogive);
      }

    }
}
