using UnityEngine;

public class final : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	
	/// <summary>
	/// Removes any bubble that reaches this trigger so it never counts again.
	/// </summary>
	void OnTriggerEnter2D(Collider2D collider)
	{
		
		if(collider.tag=="bubble"){
			
			
			Destroy( collider.gameObject);
		}
		
	}//end OnTriggerEnter2D
	
	
	
	
	// Update is called once per frame
	void Update () {
	
	}
}
