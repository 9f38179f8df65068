using UnityEngine;

public class tiempoMostrar : MonoBehaviour {



	public float terminarJuego;
	
	private int mostrar;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		terminarJuego-=Time.deltaTime;
		// The cast truncates, so 3.9 shows as 3 and the last second shows 0.
		mostrar = (int)terminarJuego;
		guiText.text = mostrar.ToString ();
	}
}
