/*
 * Hides a button's Shadow while pressed and restores it on release; presses play TrophySelect
 * until the first release, then TrophySelectNormal.
 */
using UnityEngine;
using UnityEngine.UI;

public class shadowPRESS6 : MonoBehaviour
{
    public GameObject button;
    public Shadow shadow;

    /// <summary>
    /// Static, so a release on any instance switches all instances of this class to the normal
    /// sound.
    /// </summary>
    public static bool BOP;
    // Start is called before the first frame update
    void Start()
    {

    }

    public void Press()
    {

        button.GetComponent<Shadow>().enabled = false;

        if (!BOP)
        {
            FindObjectOfType<AudioManager>().Play("TrophySelect");
        }

        if (BOP)
        {
            FindObjectOfType<AudioManager>().Play("TrophySelectNormal");
        }
    }
   

    public void Release()
    {
        button.GetComponent<Shadow>().enabled = true;
        BOP = true;
    }


}
