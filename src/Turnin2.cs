/*
 * Sets its own GameObject active when the component first starts.
 */
using UnityEngine;

public class turnin2 : MonoBehaviour

{

    void Start()
    {

        gameObject.SetActive(true);
    }
}
