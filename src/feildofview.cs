using UnityEngine;

public class feildofview : MonoBehaviour
{
	public float  startFOV = 90.0f;
	public float deltaFOV = 28.0f;
	public float speed = 10.0f;
	private float timer = 0.0f;
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		Camera.main.fieldOfView = this.startFOV + Mathf.Sin (( timer ) * this.speed ) * this.deltaFOV;
		
		// Advanced after use, so the first frame shows exactly startFOV; defaults swing between 62
		// and 118.
		timer += Time.deltaTime;
		
	}
}
