	/*
	 * Gives two callable hooks that play the Chest and ChestOpen sounds through AudioManager.
	 */
	using UnityEngine;

	public class playchestSXF : MonoBehaviour
	{

    public void CHESTSFX()
		{
			FindObjectOfType<AudioManager>().Play("Chest");
		}
	public void CHESTOPEN()
	{
		FindObjectOfType<AudioManager>().Play("ChestOpen");
	}
}
