/*
 * Destroys its own GameObject when an object tagged Player collides with it.
 */
using UnityEngine;

public class paricledestoryer : MonoBehaviour
	{

    void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.tag == "Player")
		{
			Destroy(gameObject);
		}
	}
}
