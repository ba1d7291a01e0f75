using UnityEngine;

/// <summary>
/// Spins the object about its local Y axis every frame.
/// </summary>
public class Rotatenw : MonoBehaviour
{

	// Use this for initialization
	void Start()
	{
		
	}
	
	// Update is called once per frame
	void Update()
	{
		// Scaling by deltaTime gives 50 degrees per second at any frame rate.
		transform.Rotate (new Vector3 (0, Time.deltaTime * 50, 0));
	}
}
