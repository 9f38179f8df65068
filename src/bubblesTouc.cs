/*
 * On click, plays the bubble sound, calls puntosGanados.bubbletouch, then destroys this bubble.
 */
using UnityEngine;

public class bubblesTouc : MonoBehaviour
{
	private static int monedasJuntadas;

	private void Start()
	{
	}

	private void OnMouseDown()
	{
		FindObjectOfType<sonidoBurbujas>().sonar();
		puntosGanados.bubbletouch();
		Destroy(gameObject);
	}

	private void Update()
	{
	}
}
