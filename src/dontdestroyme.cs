using UnityEngine;

public class dontdestroyme : MonoBehaviour
{
    void Awake(){
      // This works only on a root object; each load of a scene holding it adds another kept copy.
      DontDestroyOnLoad(gameObject);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
