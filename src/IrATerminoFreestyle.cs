/*
 * Clicking this object's collider loads build scene index 3.
 */
using UnityEngine;

public class IrATerminoFreestyle : MonoBehaviour
{
	private void Start()
	{
	}

	private void OnMouseDown()
	{
		Application.LoadLevel(3);
	}

	private void Update()
	{
	}
}
