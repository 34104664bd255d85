/*
 * Fills a UI Image over time and loops back to empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class RPB : MonoBehaviour
{
    public Transform LoadingBar;
    public float currentAmount;
    public float speed;
     
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (currentAmount < 100f)
        {
            currentAmount += speed * Time.deltaTime;

            LoadingBar.GetComponent<Image>().fillAmount = currentAmount / 100;

            // With speed 50, the bar fills in about two seconds. The frame that reaches 100 shows
            // it full, and then it resets to 0.
            if(currentAmount >= 100f)
            {
                currentAmount = 0f;
            }
        }
    }
}
