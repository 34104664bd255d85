using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DecalDestroyer : MonoBehaviour
{

    public float lifeTime = 5f;

    // Start is called before the first frame update
    IEnumerator Start()
    {
        // lifeTime is read when Start runs, so later changes have no effect.
        yield return new WaitForSeconds(lifeTime);

        Destroy(gameObject);
    }
}
