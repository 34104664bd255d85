/*
 * Gives a UI button a pressed look by turning its Shadow off on Press and back on at Release,
 * where it also plays TrophySelectNormal.
 */
using UnityEngine;
using UnityEngine.UI;

public class shadowPRESS : MonoBehaviour
{
    public GameObject button;
    public Shadow shadow;

    // Start is called before the first frame update
    void Start()
    {
    }

    public void Press()
    {

        button.GetComponent<Shadow>().enabled = false;



    }

    public void Release()
    {
        FindObjectOfType<AudioManager>().Play("TrophySelectNormal");
        button.GetComponent<Shadow>().enabled = true;

    }


}
