/*
 * Destroys its own GameObject DestroyTime seconds after Start, using a coroutine that waits once
 * and then removes it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SShockwave : MonoBehaviour
{
    public float DestroyTime;
    private void Start()
    {
        StartCoroutine("DestroyMe");
    }
    IEnumerator DestroyMe()
    {
        yield return new WaitForSeconds(DestroyTime);
        Destroy(gameObject);
    }
}
