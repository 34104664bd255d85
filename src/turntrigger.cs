using UnityEngine;

public class turntrigger : MonoBehaviour
{
    public float delay;

    // Start is called before the first frame update
    void Start()
    {
        gameObject.GetComponent<Collider>().isTrigger = true;
    }

    // Update is called once per frame
    void Update()
    {
        // delay keeps falling below zero, so the collider is set solid again every frame from then
        // on.
        delay -= Time.deltaTime;
        if (delay <= 0)
        {
            gameObject.GetComponent<Collider>().isTrigger = false;
        }
    }
}
