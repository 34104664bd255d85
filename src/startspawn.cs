/*
 * Turns on the three spawner objects time seconds after Start, through a single Invoke of
 * CreateMyInstance.
 */
using UnityEngine;

public class startspawn : MonoBehaviour
{
    public float time;
    public GameObject spawner;
    public GameObject spawner2;
    public GameObject spawner3;

    void Start()
    {
        Invoke("CreateMyInstance", time);
    }

    void CreateMyInstance()
    {
        spawner.SetActive(true);
        spawner2.SetActive(true);
        spawner3.SetActive(true);
    }
}
