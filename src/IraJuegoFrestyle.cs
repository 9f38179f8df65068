/*
 * Clicking this object's collider loads build scene index 1.
 */
using UnityEngine;

public class IraJuegoFrestyle : MonoBehaviour
{
	private void Start()
	{
	}

	private void OnMouseDown()
	{
		Application.LoadLevel(1);
	}

	private void Update()
	{
	}
}
