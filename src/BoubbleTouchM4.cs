/*
 * On click, passes its color and object to the controller, which setController must assign first.
 */
using UnityEngine;

public partial class BoubbleTouchM4 : MonoBehaviour
{
	private int color;

	private crearBurbujasMundo4 controller;

	private void OnMouseDown()
	{
		controller.selectBubble(color, gameObject);
	}

	public void setController(crearBurbujasMundo4 value)
	{
		controller = value;
	}
}
