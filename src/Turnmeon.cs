/*
 * Each frame, activates its own GameObject while an object named TreasureChest_SPECIAL exists.
 */
using UnityEngine;

public class turnmeon : MonoBehaviour 

{



    void Update()
    {
        if(GameObject.Find("TreasureChest_SPECIAL"))
        {
            gameObject.SetActive(true);
        }
    }
}
