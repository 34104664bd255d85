using UnityEngine;

public class timerloop : MonoBehaviour
{

    public GameObject round9;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // Hides round9 in the final 10 seconds and shows it from 11 up. Between 10 and 11 it keeps
        // its last state.
        if (Timer.timer <= 10)
        {
            round9.SetActive(false);
        }
        else if (Timer.timer >= 11)
        {
            round9.SetActive(true);



        }


    }
}
