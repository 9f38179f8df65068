/*
 * Stores level and XP in PlayerPrefs and shows the level each frame; XP starts at 1, so nine
 * sumarExperienciaFrees calls raise the level and reset XP.
 */
using UnityEngine;

public class Experiencia : MonoBehaviour
{
	private static int XP;

	private static int Level;

	private void Start()
	{
		Level = PlayerPrefs.GetInt("Level", 1);
	}

	public static void sumarExperienciaFrees()
	{
		Level = PlayerPrefs.GetInt("Level", 1);
		XP = PlayerPrefs.GetInt("XP", 1);
		XP++;
		if (XP == 10)
		{
			Level++;
			PlayerPrefs.SetInt("Level", Level);
			XP = 1;
		}
		PlayerPrefs.SetInt("XP", XP);
	}

	private void Update()
	{
		guiText.text = Level.ToString();
	}
}
