/*
 * Clicking this object's collider loads build scene index 0.
 */
using UnityEngine;

public class BACKTOMENU : MonoBehaviour
{
	private void Start()
	{
	}

	private void OnMouseDown()
	{
		Application.LoadLevel(0);
	}

	private void Update()
	{
	}
}
