/*
 * Slows game time and audio pitch on demand, then eases time back to full speed each frame unless
 * paused, when time stays at zero.
 */
using UnityEngine;
using UnityEngine.Audio;

public class timeController : MonoBehaviour
{

    public float slowdownFactor;
    public float slowdownLength;

    public AudioMixer audioMixer;

    public float pitch;
   
   

    // Update is called once per frame
    void Update()
    {

       

        if (PauseButton.GameIsPaused == false)
        {
            
            // Unscaled delta keeps recovery at real speed even while slowed; with slowdownLength
            // 2, the scale climbs 0.5 per real second.
            Time.timeScale += (1f / slowdownLength) * Time.unscaledDeltaTime;
            Time.timeScale = Mathf.Clamp(Time.timeScale, 0f, 1f);
            audioMixer.SetFloat("Pitch", Mathf.Clamp(Time.timeScale, 0f, 1f));

           
        }

        if (PauseButton.GameIsPaused == true)
        {
            Time.timeScale = 0;
        }
    }

    public void slowdowneffect()
    {
        Time.timeScale = slowdownFactor;
       
        audioMixer.SetFloat("Pitch", pitch);

    }


}
