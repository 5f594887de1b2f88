using UnityEngine;

public class BackScrolling : MonoBehaviour {
	
	public float speed;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		// The offset grows with elapsed time, so speed is texture widths per second.
		renderer.material.mainTextureOffset = new Vector2 (Time.time * speed, 0);
	}
}
