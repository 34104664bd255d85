using UnityEngine;

public class newscore : MonoBehaviour
{

    public GameObject honk;

    // Start is called before the first frame update
    void Start()
    {
        // Calls Endgame as soon as this object starts. honk must carry a trophymanager1.
        honk.GetComponent<trophymanager1>().Endgame();
    }
}
