using UnityEngine;
using UnityEngine.UI;

public class TextScore : MonoBehaviour{


    public static int scoreValue = 0;
    Text score;

    public Text score2;

    // Use this for initialization
    void Start()
    {
        score = GetComponent<Text>();



    }

    // Update is called once per frame
    public void Update()
    {
        score.text = string.Empty + scoreValue;
        score2.text = scoreValue.ToString();
        // Clamped after both labels are written, so a negative score shows for one frame.
        if(scoreValue <= 0)
        {
            scoreValue = 0;

        }

    }


}
