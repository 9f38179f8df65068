using UnityEngine;

public class sonidoBurbujas : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// Needs an AudioSource on this object.
	/// </summary>
	public void sonar()
	{
		audio.Play ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
