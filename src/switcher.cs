/*
 * On each frame, keeps Zone inactive on round 16 and active in every other round.
 */
using UnityEngine;

public class switcher : MonoBehaviour
{
    public GameObject Zone;
    void Update()
    {
        if(roundnumber.roundvalue == 16)
        {
            Zone.SetActive(false);
        }
        else
        {
            Zone.SetActive(true);
        }
    }
}
