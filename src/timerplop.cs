using UnityEngine;

/// <summary>
/// Throws a new doodysidePrefab forward on a repeating timer.
/// </summary>
public class timerplop : MonoBehaviour
{
    public float throwForce;
    public GameObject doodysidePrefab;
    private float timer;
    public float timershot;

    // Start is called before the first frame update
    void Start()
    {
        timer = timershot;
    }

    // Update is called once per frame
    void Update()
    {
        timer -= Time.deltaTime;

        // Fires at 1, not 0, and then reloads timershot. A timershot of 3 therefore throws every 2
        // s.
        if (timer <= 1)
        {

            GameObject doodytry = Instantiate(doodysidePrefab, transform.position, Quaternion.identity);
            Rigidbody rb = doodytry.GetComponent<Rigidbody>();

            // VelocityChange ignores mass, so throwForce is the launch speed itself. The prefab
            // needs a Rigidbody.
            rb.AddForce(transform.forward * throwForce, ForceMode.VelocityChange);
            timer = timershot;

        }


    }
}//end
