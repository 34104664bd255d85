using UnityEngine;

public class turnred : MonoBehaviour
{
    public FinalBossHealth FB;
    public GameObject bossME;
    Animator bossy;

    // Start is called before the first frame update
    void Start()
    {
        bossy = bossME.GetComponent<Animator>();
        bossy.SetBool("turn", false);
    }

    // Update is called once per frame
    void Update()
    {
        // Once health is zero or below, "turn" is set every frame and is never reset here.
        if (FB.currentHealth <= 0)
        {
            bossy.SetBool("turn", true);
        }
    }
}
