using UnityEngine;



public class trophyFX : MonoBehaviour
{



    // Start is called before the first frame update
    void Start()
    {

        // Plays the trophy sound 1.5 s after this object starts.
        Invoke("trophypop", 1.5f);
    }

    // Update is called once per frame
    void Update()
    {

    }


    public void trophypop()
    {

        FindObjectOfType<AudioManager>().Play("TrophyButtonEnter");




    }
}
