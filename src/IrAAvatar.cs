/*
 * Clicking this object's collider loads build scene index 5.
 */
using UnityEngine;

public class IrAAvatar : MonoBehaviour
{
	private void Start()
	{
	}

	private void OnMouseDown()
	{
		Application.LoadLevel(5);
	}

	private void Update()
	{
	}
}
