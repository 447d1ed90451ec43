using UnityEngine;

public class OneWayCollider : MonoBehaviour {
	public Collider2D ObjectCollider;
	public Collider2D ObjectTrigger;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// While the player is inside the trigger the solid collider is off, so it can pass through;
	/// leaving turns it back on.
	/// </summary>
	void OnTriggerEnter2D(Collider2D col){
		if(col.gameObject.tag == "Player"){
			ObjectCollider.enabled = false;
		}
	}

	void OnTriggerExit2D(Collider2D col){
		if(col.gameObject.tag == "Player"){
			ObjectCollider.enabled = true;
		}
	}
}
