using UnityEngine;

public class touchcountkill : MonoBehaviour
{

    public int counter;


    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // From the 7th Doody collision on, this logs "Gameover" every frame and does nothing else.
        if (counter >= 7)
        {

            Debug.Log("Gameover");

        }

    }

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Doody")
        {
            counter = counter + 1;

        }

    }


}
