/*
 * Destroys its own GameObject DestroyTime seconds after Start, by waiting in a coroutine started
 * by name.
 */
using System.Collections;
using UnityEngine;

public class particlesystemdestroy420 : MonoBehaviour
    {
    public float DestroyTime;

    void Start()
	{
		StartCoroutine("DestroyMe");
	}

        IEnumerator DestroyMe()
	{
            yield return new WaitForSeconds(DestroyTime);
		Destroy(this.gameObject);
	}
}
