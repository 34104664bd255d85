/*
 * Deactivates spawner time whole seconds after Update first schedules CreateMyInstance.
 */
using UnityEngine;

public class stopspawn : MonoBehaviour 
{
    public int time;
    public GameObject spawner;

    private void Update()
    {
        Invoke("CreateMyInstance", time);
    }

    void CreateMyInstance()
    {
        spawner.SetActive(false);
    }
}
