using UnityEngine;

public class offhim : MonoBehaviour {

    Animator Animator;
    // Use this for initialization

    void Start () {
        Animator = GetComponent<Animator>();
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Clears "hit"; Animator is cached in Start, so this must run after Start.
    /// </summary>
    public void OFF()
    {
        Animator.SetBool("hit", false);
    }

}
