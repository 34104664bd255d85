/*
 * Button handlers. Reset only hides a button's shadow. Reset2 does a full wipe: it zeroes many
 * static counters, shows the shadow again, deletes all saved PlayerPrefs and hides the restart
 * button. It then reloads the active scene, unpauses time, sets both scores to 0 and sets the
 * multiplier to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class reset : MonoBehaviour
{
    public GameObject retartbutton;
    public GameObject gameoverscreen;
    public GameObject button;
   
    public Shadow shadow;
    // Start is called before the first frame update
    void Start()
    {
    }

    public void Reset()
    {
        button.GetComponent<Shadow>().enabled = false;
    }

    public void Reset2()
    {
        bosshealth.secretHP = 0;
        netcounter.netgunHP = 0;
        secretcounter.secretshurikenHP =0;
        secretcounterplunger.secretplumgerHP = 0;
        secretroundcount.secretroundvalue = 0;
        grenadecounter.grenadepoints = 0;
        SecretRoundCount2.secret2 = 0;
        SecretRoundCount3.secret3 = 0;
        secretroundcount4.secret4 = 0;
        secretstreak.secrettrigger = 0;
        secretstreak2.secrettrigger2 = 0;
        Secretstreak3.secrettrigger3 = 0;
        secretstreak4.secrettrigger4 = 0;
        button.GetComponent<Shadow>().enabled = true;
        // This also erases the HIGHROUND value that roundnumber shows as the best round.
        PlayerPrefs.DeleteAll();
        retartbutton.SetActive(false);
        // The statics set after this call still apply to the reloaded scene, because Unity
        // completes a non-additive scene load on a later frame.
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        PauseButton.GameIsPaused = false;
        Time.timeScale = 1f;
        StreakScore.scoreValue = 0;
        TextScore.scoreValue = 0;

        multiscript.multiValue = 1;

    }

}
