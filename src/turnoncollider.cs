using UnityEngine;

public class turnoncollider : MonoBehaviour
{
    public float time;
    // Start is called before the first frame update
    void Start()
    {
        // Always half a second. This overwrites whatever the inspector set for time.
        time = .5f;
        Invoke("CreateMyInstance", time);
    }

    // Update is called once per frame
    void Update()
    {

    }

    void CreateMyInstance()
    {
        gameObject.GetComponent<Collider>().enabled = true;
    }

}
