/*
 * Clicking this object's collider loads build scene index 2.
 */
using UnityEngine;

public class IraJuegoColor : MonoBehaviour
{
	private void Start()
	{
	}

	private void OnMouseDown()
	{
		Application.LoadLevel(2);
	}

	private void Update()
	{
	}
}
