using UnityEngine;

public class turnoffcollider : MonoBehaviour
{
    public float timer;

    // Start is called before the first frame update
    void Start()
    {
        // The collider stays off until delayCollider runs timer seconds later. This needs a
        // Collider on the same object.
        gameObject.GetComponent<Collider>().enabled = false;
        Invoke("delayCollider", timer);
    }

    // Update is called once per frame
    void Update()
    {
     
    }

    public void delayCollider()
    {
        gameObject.GetComponent<Collider>().enabled = true;
    }
    }
