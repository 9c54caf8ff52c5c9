using UnityEngine;

public class collisionscroll : MonoBehaviour {
	/// <summary>
	/// Raised by one per ResetFromCrash hit; values 1 to 7 pick story lines.
	/// </summary>
	public int progress;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
