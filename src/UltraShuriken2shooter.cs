/*
 * Spawns a copy of UltraShuriken2prefab at this object's position and rotation whenever Z is
 * pressed.
 */
using UnityEngine;

public class UltraShuriken2shooter : MonoBehaviour
{
    public GameObject UltraShuriken2prefab;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Z))
        {
            ThrowGrenade();
        }
    }

    /// <summary>
    /// Public, so it can also be called from outside Update.
    /// </summary>
    public void ThrowGrenade()
    {
        Instantiate(UltraShuriken2prefab, transform.position, transform.rotation);
    }
}
