/*
 * Clicking this object's collider loads build scene index 4.
 */
using UnityEngine;

public class IraTerminoColor : MonoBehaviour
{
	private void Start()
	{
	}

	private void OnMouseDown()
	{
		Application.LoadLevel(4);
	}

	private void Update()
	{
	}
}
