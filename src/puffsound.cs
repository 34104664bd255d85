using UnityEngine;

public class puffsound : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Plays smokepuff one second after start; the string must match smokeFX.
        Invoke("smokeFX", 1f);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void smokeFX()
    {
        FindObjectOfType<AudioManager>().Play("smokepuff");
    }
}
