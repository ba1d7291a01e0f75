using UnityEngine;

public class animationss : MonoBehaviour
{
    public GameObject hud;
	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    public void animationssss()
    {
        // Throws if hud is unassigned; activating an already active object does nothing.
        hud.SetActive(true);
    }
}
