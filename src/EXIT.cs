/*
 * Clicking this object's collider quits the application; the editor ignores the call.
 */
using UnityEngine;

public class EXIT : MonoBehaviour
{
	private void Start()
	{
	}

	public void OnMouseDown()
	{
		Application.Quit();
	}

	private void Update()
	{
	}
}
