using UnityEngine;

public class turnon : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Hides itself 7 seconds after Start. Re-enabling the object later does not restart this.
        Invoke("Setmefalse", 7);
    }

    public void Setmefalse()
    {
        gameObject.SetActive(false);
    }
}
