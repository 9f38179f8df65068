using UnityEngine;

public class boton : MonoBehaviour {


	public int pantalla;
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown()
	{
		
		// pantalla is a build index, so reordering scenes changes the destination.
		Application.LoadLevel (pantalla);
		
	}//end on mouse down
	
}
