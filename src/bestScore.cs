/*
 * Shows the stored best score each frame and shows the banner on start; grabarPuntaje saves the
 * puntosGanados score under "MejorPuntaje" when it beats the stored one.
 */
using UnityEngine;

public class bestScore : MonoBehaviour
{
	private static int MejorPuntaje;

	private static int puntajeJuego;

	public admobScript admob;

	private void Start()
	{
		MejorPuntaje = PlayerPrefs.GetInt("MejorPuntaje");
		admob.ShowBanner();
	}

	public static void grabarPuntaje()
	{
		MejorPuntaje = PlayerPrefs.GetInt("MejorPuntaje");
		puntajeJuego = puntosGanados.obtenerbubbletouchRecord();
		// A tie or a lower score leaves the stored best unchanged.
		if (puntajeJuego > MejorPuntaje)
		{
			MejorPuntaje = puntajeJuego;
			PlayerPrefs.SetInt("MejorPuntaje", MejorPuntaje);
		}
	}

	private void Update()
	{
		guiText.text = MejorPuntaje.ToString();
	}
}
