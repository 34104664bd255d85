using UnityEngine;


public class bosscount2 : MonoBehaviour
{   
    // Start is called before the first frame update
    void Start()
    {
        
    }   


    // Update is called once per frame
    void Update()
    {
        // Shows this object only while at least one boss is counted.
        if (snipsnap.BossCounter >= 1 )
        {
            gameObject.SetActive(true);
        }
        // Once this object is inactive its Update stops, so only another script can switch it back
        // on.
        if(snipsnap.BossCounter <= 0)
        {
            gameObject.SetActive(false);
        }
    }
}
