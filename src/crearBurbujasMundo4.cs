/*
 * Runs a timed round of bubble touching. Start shows one of three random backgrounds, picks a
 * target colour and shows the banner. Update spawns a random bubble at a random x every
 * resetSegundos seconds while tiempo stays positive, and hands each new bubble this controller and
 * its colour number. The round ends when terminarJuego runs out. selectBubble scores only bubbles
 * whose colour matches the target that bubbleChange shows.
 */
using UnityEngine;

public class crearBurbujasMundo4 : MonoBehaviour {


	public float resetSegundos;
	public float tiempo;
	public float terminarJuego;


	public GameObject bubble;
	public GameObject bubble2;
	public GameObject bubble3;
	public GameObject bubble4;

	public float bubblex;

	public GameObject fondo1;
	public GameObject fondo2;
	public GameObject fondo3;
	private int setfondo;

	public GameObject bubbleChange;
	private int selectColor;
	
	private float segundos;

	static int botonNext;



	//agregar el admob para los anuncios 
	
	public admobScript admob;


	// Use this for initialization
	void Start () {

		//desactivar los tres fondos

		fondo1.SetActive (false);
		fondo2.SetActive(false);
		fondo3.SetActive(false);


		//Activar aleatoriamente uno de los tres
		setfondo = Random.Range (1, 4);

		if (setfondo == 1) {
			fondo1.SetActive(true);
		}

		if (setfondo == 2) {
			fondo2.SetActive(true);
		}

		if (setfondo == 3) {
			fondo3.SetActive(true);
		}






		segundos = resetSegundos;
		setRandomColor ();


		admob.ShowBanner ();
	}
	
	// Update is called once per frame
	void Update () {

		tiempo-=Time.deltaTime;
		segundos-=Time.deltaTime;
		terminarJuego-=Time.deltaTime;

		// segundos is a repeating countdown: with resetSegundos 0.5, a bubble appears about every
		// half second until tiempo drops below zero.
		if (tiempo>0f && segundos<0f) {

			// The result is 1 to 4, which picks one of the four prefabs, and the same number
			// becomes the bubble's colour in setColor.
			int tipo=Random.Range(1,5);
			bubblex = Random.Range(-5.7f, 5.8f); 

			GameObject nuevaBubble=null;
			if (tipo==1) {
				 nuevaBubble=Instantiate (bubble, new Vector3 (bubblex, -5f, -4f), Quaternion.identity) as GameObject;
			}

			if (tipo==2) {
				nuevaBubble=Instantiate (bubble2, new Vector3 (bubblex, -5f, -4f), Quaternion.identity) as GameObject;
			}

			if (tipo==3) {
				nuevaBubble=Instantiate (bubble3, new Vector3 (bubblex, -5f, -4f), Quaternion.identity) as GameObject;
			}

			if (tipo==4) {
				nuevaBubble=Instantiate (bubble4, new Vector3 (bubblex, -5f, -4f), Quaternion.identity) as GameObject;
			}
			
			BoubbleTouchM4 scriptNuevaBubble=nuevaBubble.GetComponent<BoubbleTouchM4>();
			//asignar el controller a la bubble
			scriptNuevaBubble.setController(this);
			scriptNuevaBubble.setColor(tipo);
		
	

			segundos = resetSegundos;
		}
	



		// terminarJuego counts down on its own clock, apart from tiempo. Below zero, the score is
		// saved, experience is added and scene 4 is loaded.
		if (terminarJuego < 0) {


			bestScore.grabarPuntaje();
			Experiencia.sumarExperienciaFrees();


			//regresar a los valores de las generalidades
			Application.LoadLevel(4);
			admob.ShowInterstitial ();
		}
	}//end Update








	public void selectBubble(int color, GameObject bubble)
	{

		// A tap on any other colour does nothing. After a match, the new target is drawn from all
		// four colours, so it can repeat the old one.
		if (color == selectColor) {
			Destroy (bubble);
			setRandomColor ();
			puntosGanados.bubbletouch ();

			sonidoBurbujas sb=FindObjectOfType<sonidoBurbujas>();
			sb.sonar();
		}

	}

	private void setRandomColor()
	{

		selectColor = Random.Range (1, 5);
		
		Sprite setBubble = new Sprite();
		
		if (selectColor == 1) {
			setBubble=bubble.GetComponent<SpriteRenderer>().sprite;
		}
		
		if (selectColor == 2) {
			setBubble= bubble2.GetComponent<SpriteRenderer>().sprite;
		}
		
		
		
		if (selectColor == 3) {
			setBubble= bubble3.GetComponent<SpriteRenderer>().sprite;
		}
		
		if (selectColor == 4) {
			setBubble= bubble4.GetComponent<SpriteRenderer>().sprite;
		}
		
		
		bubbleChange.GetComponent<SpriteRenderer> ().sprite = setBubble;
		
	}//end setRandomColor
















	
}
