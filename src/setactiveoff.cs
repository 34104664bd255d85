using UnityEngine;

public class setactiveoff : MonoBehaviour
{
    public GameObject shur;

    public GameObject plung;

    public GameObject fire;

    public GameObject fire2;

    public GameObject parent;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Hides the whole parent, including all of its children.
    /// </summary>
    public void setoff2000()
    {
        parent.SetActive(false);
    }

    /// <summary>
    /// Turns off all four weapon objects.
    /// </summary>
    public void turnoffweapons()
    {
        shur.SetActive(false);
        fire.SetActive(false);
        plung.SetActive(false);
        fire2.SetActive(false);
    }

    /// <summary>
    /// Only shur and plung come back; fire and fire2 stay off.
    /// </summary>
    public void turnOnweapons()
    {
        shur.SetActive(true);
        plung.SetActive(true);
    }
}
