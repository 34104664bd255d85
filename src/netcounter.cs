using UnityEngine;

public class netcounter : MonoBehaviour
{
    public static int netgunHP;
    // Start is called before the first frame update
    void Start()
    {

        // Every instance that starts resets the shared static netgunHP to 3.
        netgunHP = 3;
    }

    // Update is called once per frame
    void Update()
	{

    }

}
