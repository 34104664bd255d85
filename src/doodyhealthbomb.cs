/*
 * Bomb variant of the enemy health logic, using the same freeze swap and streak scoring. A normal
 * death also plays a sound and spawns spherexxx beside the pop effect. A frozen death plays a
 * shatter sound. A net capture sets health to 3000 instead of leaving it unchanged. Other
 * components deal damage through HurtEnemy, and the linked doodyPASTE's iceme and frostme flags
 * drive the freeze handling in Update.
 */
using UnityEngine;

public class doodyhealthbomb : MonoBehaviour
{
    [Header("particleFX")]
    public GameObject ShurikenHIT;
    public GameObject doodyPop;
    [Space]
    [Header("FloatingPoints")]
    public GameObject scorepop;
    public GameObject scorepop2;
    public GameObject scorepop3;
    public GameObject scorepop4;
    public GameObject scorepop5;

    [Space]
    [Header("Points")]
    public int Points;
    public int Points2;
    public int Points3;
    public int Points4;
    public int Points5;
    [Space]
    [Header("Multipliers")]
    public int x1;
    public int x2;
    public int x3;
    public int x4;
    public int x5;
    [Space]
    public float health;
    /// <summary>
    /// HurtEnemy lowers this value. Freeze start and thaw overwrite it, and so does a net capture.
    /// </summary>
    private float currentHealth;

    public float frozenhealth;
    public doodyPASTE DP;
    public GameObject spherexxx;
    public GameObject doodyCLEAN;
    /// <summary>
    /// Latches on the first Net trigger so a net scores this object only once.
    /// </summary>
    private bool shrimp;

    /// <summary>
    /// True while frozenhealth is in place, so the freeze and thaw swaps run once each.
    /// </summary>
    public bool capshap;

    // Start is called before the first frame update
    void Start()
    {
        currentHealth = health;
    }

    void OnCollisionEnter(Collision other) 
    {
       
// Unlike DoodyHealth, this matches by tag and places the hit effect at this object's position.
if (other.gameObject.tag == "Shuriken")
        {
            Instantiate(ShurikenHIT, transform.position, transform.rotation);


        }

    }

    // Update is called once per frame
    void Update()
    {

                // Freeze start replaces health once. While frostme is set, neither swap runs.
                if (DP.iceme && !capshap && !DP.frostme)
        {
            currentHealth = frozenhealth;
            capshap = true;
        }

        // Thaw restores full health, discarding damage taken while frozen.
        if (!DP.iceme && !DP.frostme && capshap) 
        {
            currentHealth = health;
            capshap = false;
        }

    // Unfrozen death. The bare braces add no condition.
    if (currentHealth <= 0F && !DP.iceme)
        {
           
{

FindObjectOfType<AudioManager>().Play("fart");

         Instantiate(spherexxx, transform.position, transform.rotation);
         
         Instantiate(doodyPop, transform.position, transform.rotation);




           // Destroy is deferred to the end of the frame, so the scoring below still runs.
           Destroy(gameObject);
            StreakScore.scoreValue++;
TextScore.scoreValue += Points;
                // Chosen from the multiplier before this kill raises it. If no x value matches, no
                // popup appears.
                if (multiscript.multiValue == (x1))
                {
                    Instantiate(scorepop, transform.position, Quaternion.identity);
                }

                if (multiscript.multiValue == (x2))
                {
                    Instantiate(scorepop2, transform.position, Quaternion.identity);
                }
                if (multiscript.multiValue == (x3))
                {
                    Instantiate(scorepop3, transform.position, Quaternion.identity);
                }

                   if (multiscript.multiValue == (x4))
                {
                    Instantiate(scorepop4, transform.position, Quaternion.identity);
                }    

                if (multiscript.multiValue == (x5))
                {
                    Instantiate(scorepop5, transform.position, Quaternion.identity);
                }  
                     
 // Thresholds are nested. Example: at streak 80 this adds Points2, Points3 and Points4 on top of
 // Points and sets multiValue to x4. At exactly 75 the multiplier becomes x4, but only Points2 and
 // Points3 are added.
 if (StreakScore.scoreValue >= 25)
        {
            multiscript.multiValue = (x2);

   if (StreakScore.scoreValue >= 26)

        {

TextScore.scoreValue += Points2;

        
            if (StreakScore.scoreValue >= 50)
        { 
            multiscript.multiValue = (x3);

            if (StreakScore.scoreValue >= 51)

        {

TextScore.scoreValue += Points3;
        



    if (StreakScore.scoreValue >= 75)
        { 
            multiscript.multiValue = (x4);
if (StreakScore.scoreValue >= 76)

        {

TextScore.scoreValue += Points4;
        

                   
if (StreakScore.scoreValue >= 100)
        { 
            multiscript.multiValue = (x5);

            if (StreakScore.scoreValue >= 101)

        {

TextScore.scoreValue += Points5;
        



            }
        }
    }
}
        }
    }
}
    }
}


               


    }

        // Frozen death scores the same but spawns doodyCLEAN and plays the shatter sound. The
        // iceme test keeps it separate from the branch above.
        if (DP.iceme && currentHealth <= 0F)
        {
           
           
            {

          
         
         Instantiate(doodyCLEAN, transform.position, transform.rotation);
             FindObjectOfType<AudioManager>().Play("ice_spell_impact_shatter_04");



           Destroy(gameObject);
            StreakScore.scoreValue++;
TextScore.scoreValue += Points;
                if (multiscript.multiValue == (x1))
                {
                    Instantiate(scorepop, transform.position, Quaternion.identity);
                }

                if (multiscript.multiValue == (x2))
                {
                    Instantiate(scorepop2, transform.position, Quaternion.identity);
                }
                if (multiscript.multiValue == (x3))
                {
                    Instantiate(scorepop3, transform.position, Quaternion.identity);
                }

                   if (multiscript.multiValue == (x4))
                {
                    Instantiate(scorepop4, transform.position, Quaternion.identity);
                }    

                if (multiscript.multiValue == (x5))
                {
                    Instantiate(scorepop5, transform.position, Quaternion.identity);
                }  
                     
 if (StreakScore.scoreValue >= 25)
        {
            multiscript.multiValue = (x2);

   if (StreakScore.scoreValue >= 26)

        {

TextScore.scoreValue += Points2;

        
            if (StreakScore.scoreValue >= 50)
        { 
            multiscript.multiValue = (x3);

            if (StreakScore.scoreValue >= 51)

        {

TextScore.scoreValue += Points3;
        



    if (StreakScore.scoreValue >= 75)
        { 
            multiscript.multiValue = (x4);
if (StreakScore.scoreValue >= 76)

        {

TextScore.scoreValue += Points4;
        

                   
if (StreakScore.scoreValue >= 100)
        { 
            multiscript.multiValue = (x5);

            if (StreakScore.scoreValue >= 101)

        {

TextScore.scoreValue += Points5;
        



            }
        }
    }
}
        }
    }
}
    }
}
        }
    }

    private void OnTriggerEnter(Collider other)
    {
 if (other.gameObject.tag == "Net" && !shrimp)
        {
       StreakScore.scoreValue++;

TextScore.scoreValue += Points;
// Raises health to 3000 without killing. A later freeze start or thaw replaces this with
// frozenhealth or health.
currentHealth = 3000f;
shrimp =true;

              if (multiscript.multiValue == (x1))
                {
                    Instantiate(scorepop, transform.position, Quaternion.identity);
                }

                if (multiscript.multiValue == (x2))
                {
                    Instantiate(scorepop2, transform.position, Quaternion.identity);
                }
                if (multiscript.multiValue == (x3))
                {
                    Instantiate(scorepop3, transform.position, Quaternion.identity);
                }

                   if (multiscript.multiValue == (x4))
                {
                    Instantiate(scorepop4, transform.position, Quaternion.identity);
                }    

                if (multiscript.multiValue == (x5))
                {
                    Instantiate(scorepop5, transform.position, Quaternion.identity);
                }  
                     
if (StreakScore.scoreValue >= 25)
        {
            multiscript.multiValue = (x2);

   if (StreakScore.scoreValue >= 26)

        {

TextScore.scoreValue += Points2;

        
            if (StreakScore.scoreValue >= 50)
        { 
            multiscript.multiValue = (x3);

            if (StreakScore.scoreValue >= 51)

        {

TextScore.scoreValue += Points3;
        



    if (StreakScore.scoreValue >= 75)
        { 
            multiscript.multiValue = (x4);
if (StreakScore.scoreValue >= 76)

        {

TextScore.scoreValue += Points4;
        

                   
if (StreakScore.scoreValue >= 100)
        { 
            multiscript.multiValue = (x5);

            if (StreakScore.scoreValue >= 101)

        {

TextScore.scoreValue += Points5;
        



            }
        }
    }
}
        }
    }
}
    }
        }



    }


  
            /// <summary>
            /// Subtracts without clamping. A negative value heals, and the death check happens in
            /// Update.
            /// </summary>
            public void HurtEnemy(float damage)
    {
        currentHealth -= damage;
    }





}
