/*
 * Drives one bubble: setColor stores its colour number and chooses its sprite, and Update moves it
 * each frame toward y = 5 at its current x, by at most velocidad units per second.
 */
using UnityEngine;

public partial class BoubbleTouchM4 : MonoBehaviour {


	public float velocidad;
	public LayerMask whatIsbubble;

	Vector3 position;



	// Use this for initialization
	void Start () {
	
	}
	
	
	public void setColor(int selectColor)
	{
		
		color = selectColor;
		Sprite setbubble1 = new Sprite();
		
		// Colour 1 keeps the bubble's own sprite, while colours 2 to 4 copy the sprite of the
		// matching controller prefab, so controller must be set before this call.
		if (color == 1) {
			setbubble1=GetComponent<SpriteRenderer>().sprite;
		}
		
		if (color == 2) {
			setbubble1= controller.bubble2.GetComponent<SpriteRenderer>().sprite;
		}
		
		
		
		if (color == 3) {
			setbubble1= controller.bubble3.GetComponent<SpriteRenderer>().sprite;
		}
		
		if (color == 4) {
			setbubble1= controller.bubble4.GetComponent<SpriteRenderer>().sprite;
		}
		
		
		GetComponent<SpriteRenderer> ().sprite = setbubble1;
		
	}
	
	
	// Update is called once per frame
	void Update () {
		
		//pocision deseada
		position = new Vector3 (gameObject.transform.position.x, 5, -4); 
		
		
		// hacer la interpolacion segun velocidad
		gameObject.transform.position = Vector3.MoveTowards (gameObject.transform.position, position, (velocidad*Time.deltaTime));
		
		
		
	}//end Update ()
}
