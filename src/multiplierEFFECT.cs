/*
 * Each frame, reads the shared StreakScore.scoreValue, and the first time it reaches 25, 50, 75 or
 * 100 it raises the Animator's "pop" bool and schedules a method. That method runs 0.185 seconds
 * later, spawns the matching prefab at target's position and rotation, and lowers "pop". Four
 * flags stop each threshold from firing again, and all four clear only when the score drops to 24
 * or below.
 */
using UnityEngine;

public class multiplierEFFECT : MonoBehaviour
{
    public Transform target;
    bool oneTimer;
    bool oneTimer2;
    bool oneTimer3;
    bool oneTimer4;
    public GameObject x25;
    public GameObject x50;
    public GameObject x75;
    public GameObject x100;
    public GameObject ObjectWithAnimator;
    Animator anim;

    // Start is called before the first frame update
    void Start()
    {
        anim = ObjectWithAnimator.GetComponent<Animator>();
        oneTimer = false;
        oneTimer2 = false;
        oneTimer3 = false;
        oneTimer4 = false;
    }

    // Update is called once per frame
    void Update()
    {
        // This reset lets the whole sequence replay after the streak falls back, while any score
        // from 25 up keeps the thresholds already reached marked.
        if(StreakScore.scoreValue <= 24)
        {
            oneTimer = false;
            oneTimer2 = false;
            oneTimer3 = false;
            oneTimer4 = false;
        }

        // The four checks are independent, so a jump from 0 to 60 in one frame fires the 25 and 50
        // steps together, and both spawns are scheduled with the same delay.
        if (StreakScore.scoreValue >= 25 && !oneTimer)
        {
            anim.SetBool("pop", true);
            Invoke("wait100", .185f);

            oneTimer = true;

        }

        if (StreakScore.scoreValue >= 50 && !oneTimer2)
        {
            anim.SetBool("pop", true);
            Invoke("wait200", .185f);
            oneTimer2 = true;
        }

        if (StreakScore.scoreValue >= 75 && !oneTimer3)
        {
            anim.SetBool("pop", true);
            Invoke("wait300", .185f);
            oneTimer3 = true;
        }

        if (StreakScore.scoreValue >= 100 && !oneTimer4)
        {
            anim.SetBool("pop", true);
            Invoke("wait400", .185f);
            oneTimer4 = true;
        }

    }

    void wait100()
    {
        Instantiate(x25, target.position, target.rotation);
        anim.SetBool("pop", false);

    }

    void wait200()
    {
        Instantiate(x50, target.position, target.rotation);
        anim.SetBool("pop", false);
    }
    void wait300()
    {
        Instantiate(x75, target.position, target.rotation);
        anim.SetBool("pop", false);
    }
    void wait400()
    {
        Instantiate(x100, target.position, target.rotation);
        anim.SetBool("pop", false);
    }
}
