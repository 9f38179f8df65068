/*
 * Runs a freestyle round. Start activates one random background and shows the banner, and Update
 * counts down three inspector-set timers. While tiempo is positive, a random bubble prefab spawns
 * every resetSegundos seconds. Once terminarJuego drops below zero, the round ends with
 * experience, the best score, scene 3 and the interstitial.
 */
using UnityEngine;

public class crearBurbujas : MonoBehaviour
{
	public float resetSegundos;

	public float tiempo;

	public float terminarJuego;

	public GameObject bubble;

	public GameObject bubble2;

	public GameObject bubble3;

	public GameObject bubble4;

	public GameObject fondo1;

	public GameObject fondo2;

	public GameObject fondo3;

	private int setfondo;

	public float bubblex;

	public int color;

	private float segundos;

	private static int botonNext;

	public admobScript admob;

	private void Start()
	{
		fondo1.SetActive(false);
		fondo2.SetActive(false);
		fondo3.SetActive(false);
		// The integer Range excludes its upper bound, so setfondo is 1 to 3 and exactly one
		// background is shown.
		setfondo = Random.Range(1, 4);
		if (setfondo == 1)
		{
			fondo1.SetActive(true);
		}
		if (setfondo == 2)
		{
			fondo2.SetActive(true);
		}
		if (setfondo == 3)
		{
			fondo3.SetActive(true);
		}
		segundos = resetSegundos;
		admob.ShowBanner();
	}

	private void Update()
	{
		tiempo -= Time.deltaTime;
		segundos -= Time.deltaTime;
		terminarJuego -= Time.deltaTime;
		if (tiempo > 0f && segundos < 0f)
		{
			// color is 1 to 4, one per prefab; the float bubblex is drawn from [-5.7, 5.8].
			color = Random.Range(1, 5);
			bubblex = Random.Range(-5.7f, 5.8f);
			if (color == 1)
			{
				Instantiate(bubble, new Vector3(bubblex, -5f, -4f), Quaternion.identity);
			}
			if (color == 2)
			{
				Instantiate(bubble2, new Vector3(bubblex, -5f, -4f), Quaternion.identity);
			}
			if (color == 3)
			{
				Instantiate(bubble3, new Vector3(bubblex, -5f, -4f), Quaternion.identity);
			}
			if (color == 4)
			{
				Instantiate(bubble4, new Vector3(bubblex, -5f, -4f), Quaternion.identity);
			}
			// Restarting from resetSegundos spaces the spawns; for example, 0.5 gives about two
			// bubbles a second, checked once per frame.
			segundos = resetSegundos;
		}
		if (terminarJuego < 0f)
		{
			Experiencia.sumarExperienciaFrees();
			bestScorefreestyle.grabarPuntaje();
			Application.LoadLevel(3);
			admob.ShowInterstitial();
		}
	}
}
