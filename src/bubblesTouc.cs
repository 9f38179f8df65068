using System;
using UnityEngine;

public class bubblesTouc : MonoBehaviour
{
	private static int monedasJuntadas;

	private void Start()
	{
	}

	private void OnMouseDown()
	{
		// Searches the scene on every tap; throws if no sonidoBurbujas object exists.
		sonidoBurbujas sonidoBurbujas = UnityEngine.Object.FindObjectOfType<sonidoBurbujas>();
		sonidoBurbujas.sonar();
		puntosGanados.bubbletouch();
		UnityEngine.Object.Destroy(base.gameObject);
	}

	private void Update()
	{
	}
}
