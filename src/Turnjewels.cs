using UnityEngine;

public class turnJEWELS : MonoBehaviour

{


    public GameObject jewl;
    public GameObject jewl2;
    public GameObject jewl3;

    // Start is called before the first frame update
    void Start()
    {
        // The jewels appear two seconds after Start; delay is found by name.
        Invoke("delay", 2f);
    }

    void delay()
    {

        jewl.SetActive(true);
        jewl2.SetActive(true);
        jewl3.SetActive(true);

    }
}
