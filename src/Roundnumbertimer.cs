using UnityEngine;
using UnityEngine.UI;

public class roundnumbertimer : MonoBehaviour
{

    private int roundnumber2;
    private Text Roundnum;
    // Start is called before the first frame update
    void Start()
    {

        // The first Update overwrites this value before the first frame is drawn.
        roundnumber2 = 1;
        Roundnum = GetComponent<Text>();


    }

    // Update is called once per frame
    void Update()
    {
        // Mirrors the static round every frame, so this text always matches
        // roundnumber.roundvalue.
        roundnumber2 = roundnumber.roundvalue;
        Roundnum.text = string.Empty + roundnumber2;
    }
}
