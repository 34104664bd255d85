/*
 * On Start, resets the round number to 1 and three shared counters to 0.
 */
using UnityEngine;

public class startround : MonoBehaviour
{
    
    void Start()
    {
        roundnumber.roundvalue = 1;
        Ultranet.net = 0;
        Ushiru.Ushiru2 = 0;
        Uplunger.uplunger = 0;
    }

 
}
