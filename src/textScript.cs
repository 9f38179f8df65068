using UnityEngine;

public class textScript : MonoBehaviour {


	public int porcentaje;

	// Use this for initialization
	void Start () {
	
		// Font scales with screen height, e.g. porcentaje 5 on a 1080 pixel screen gives 54.
		guiText.fontSize = Screen.height * porcentaje/100;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
