/*
 * Disables countme once the static round value reaches 20 or more.
 */
using UnityEngine;
public class turnmeoff : MonoBehaviour
{
    public countme cm;

    void Update()
    {
        
        if (roundnumber.roundvalue >= 20)
        {
            cm.enabled = false;
        }

    }
}
