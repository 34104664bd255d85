using UnityEngine;


public class bosscount : MonoBehaviour
{   
    // Start is called before the first frame update
    void Start()
    {
        
    }   


    // Update is called once per frame
    void Update()
    {
        // While any boss is counted, this keeps the clock pinned at 90 seconds every frame.
        if (snipsnap.BossCounter >= 1 )
        {
            gameObject.SetActive(true);
            timer2000.timer = 90f;
        }
        // Once this object is inactive its Update stops, so only another script can switch it back
        // on.
        if(snipsnap.BossCounter <= 0)
        {
            gameObject.SetActive(false);
        }
    }
}
