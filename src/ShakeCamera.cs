using UnityEngine;

/// <summary>
/// Shakes the camera for shakeDuration once iscolide is set, then puts it back where it was and
/// clears iscolide.
/// </summary>
public class ShakeCamera : MonoBehaviour
{
	public static bool iscolide;
	public float shakeDuration = 0.5f;
	public float shakeAmount = 0.3f;
	float shaketimer;
	Vector3 restposition;

	void Update ()
	{
		if (!iscolide) {
			restposition = transform.position;
			return;
		}
		shaketimer += Time.deltaTime;
		if (shaketimer < shakeDuration) {
			transform.position = restposition + Random.insideUnitSphere * shakeAmount;
		} else {
			transform.position = restposition;
			shaketimer = 0;
			iscolide = false;
		}
	}
}
