/*
 * Spawns a copy of UltraBulletprefab at this object's position and rotation whenever X is pressed.
 */
using UnityEngine;

public class UltraShoot : MonoBehaviour
{
    public GameObject UltraBulletprefab;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.X))
        {
            ThrowGrenade3();
        }
    }

    /// <summary>
    /// Public, so it can also be called from outside Update.
    /// </summary>
    public void ThrowGrenade3()
    {
        Instantiate(UltraBulletprefab, transform.position, transform.rotation);

    }
}
