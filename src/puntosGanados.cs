using UnityEngine;

public class puntosGanados : MonoBehaviour {

	/// <summary>
	/// Static so other scripts read the score without a reference; Start resets it per scene.
	/// </summary>
	static int puntos;

	// Use this for initialization
	void Start () {
		
		puntos = 0;
		
	}
	
	public static void bubbletouch()
	{
		
		puntos++;
		
	}
	
	public static string obtenerbubbletouch()
	{
		
		return puntos.ToString();
		
	}
	
	public static int obtenerbubbletouchRecord()
	{
		
		return puntos;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Redrawn each frame, so the display follows bubbletouch without extra calls.
		guiText.text = puntos.ToString();
		
	}





}
