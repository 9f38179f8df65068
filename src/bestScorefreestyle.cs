/*
 * Tracks the freestyle best score under "MejorPuntajeFree", shows it each frame and shows the
 * banner on start; crearBurbujas calls grabarPuntaje when a round ends.
 */
using UnityEngine;

public class bestScorefreestyle : MonoBehaviour
{
	private static int MejorPuntajeFree;

	private static int puntajeJuego;

	public admobScript admob;

	private void Start()
	{
		// A missing key reads as 0, so any positive first score gets saved.
		MejorPuntajeFree = PlayerPrefs.GetInt("MejorPuntajeFree");
		admob.ShowBanner();
	}

	public static void grabarPuntaje()
	{
		MejorPuntajeFree = PlayerPrefs.GetInt("MejorPuntajeFree");
		puntajeJuego = puntosGanados.obtenerbubbletouchRecord();
		// Only a strictly higher score is written; ties keep the old value.
		if (puntajeJuego > MejorPuntajeFree)
		{
			MejorPuntajeFree = puntajeJuego;
			PlayerPrefs.SetInt("MejorPuntajeFree", MejorPuntajeFree);
		}
	}

	private void Update()
	{
		guiText.text = MejorPuntajeFree.ToString();
	}
}
