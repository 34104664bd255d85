/*
 * Plays TN_LOGO 0.4 seconds after Start; the public Splat spawns the splat prefab at a fixed world
 * point and plays LogoSplat.
 */
using UnityEngine;

public class splatstart : MonoBehaviour
{
    public GameObject splat;
    public void Splat()
    {
        Instantiate(splat, new Vector3(-8.13f, 25.5f, -5.5f), transform.rotation);
        FindObjectOfType<AudioManager>().Play("LogoSplat");
        
    }
    public void TNFX()
    {
        FindObjectOfType<AudioManager>().Play("TN_LOGO");
    }
    // Start is called before the first frame update
    public void Start()
    {
        Invoke("TNFX", 0.40f);
    }
}
