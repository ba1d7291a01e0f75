/*
 * Start captures and clears a Text component's string, then a coroutine re-adds it one letter at a
 * time, waiting one frame plus letterPause seconds after each letter.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Typetext : MonoBehaviour
{
	public float letterPause;
	public AudioClip typeSound1;
	public AudioClip typeSound2;
	string message;
	Text textComp;
	// Use this for initialization
	void Start()
	{
		textComp=GetComponent<Text>();
		message=textComp.text;
		textComp.text=string.Empty;
		StartCoroutine(TypeText());
	}

	IEnumerator TypeText()
	{
			foreach(char letter in message.ToCharArray())	
			{
				textComp.text+=letter;
				yield return 0;
				yield return new WaitForSeconds(letterPause);
			}//foreach

	}//IEnum
}//cls
