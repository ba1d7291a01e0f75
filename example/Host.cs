using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part that Unity plays: it loads scene 0, runs the frames and turns typed commands
/// into clicks, key presses, the car's physics messages and animation events.
/// </summary>
public static class Host
{
	public static void Start()
	{
		Scenes.Register();
		Engine.quit = false;
		Application.LoadLevel(0);
		Engine.Frame();
	}

	public static void Run(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string command = words.Length > 0 ? words[0] : "";
		GameObject target = words.Length > 1 ? Find(words[1]) : null;
		GameObject car = GameObject.FindGameObjectWithTag("playernew");
		float seconds = 0;
		bool timed = words.Length > 1 && float.TryParse(words[words.Length - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds);

		if (command == "show" && words.Length == 1)
			Show();
		else if (command == "wait" && words.Length == 2 && timed)
			Frames(seconds, null);
		else if (command == "press" && words.Length == 2 && Enum.TryParse(words[1], out KeyCode key))
			Engine.Press(key);
		else if (target == null)
			Console.WriteLine("no such command or active object: " + line);
		else if (command == "click" && words.Length == 2 && target.GetComponent<Button>() is Button button) {
			if (button.interactable)
				button.onClick.Invoke();
			Engine.Frame();
		}
		else if (command == "send" && words.Length == 3) {
			if (!Engine.Send(target, words[2], null))
				Console.WriteLine("no method " + words[2] + " on " + words[1]);
			Engine.Frame();
		}
		else if (car == null)
			Console.WriteLine("no active car tagged playernew: " + line);
		else if (command == "hit" && words.Length == 2)
			Frames(Engine.frameTime, () => Engine.Queue(target, "OnCollisionEnter", new Collision { gameObject = car }));
		else if ((command == "enter" || command == "exit") && words.Length == 2)
			Frames(Engine.frameTime, () => Engine.Queue(target, command == "enter" ? "OnTriggerEnter" : "OnTriggerExit", car.GetComponent<Collider>()));
		else if (command == "stay" && words.Length == 3 && timed)
			Frames(seconds, () => Engine.Queue(target, "OnTriggerStay", car.GetComponent<Collider>()));
		else
			Console.WriteLine("no such command: " + line);
	}

	/// <summary>Runs frames for that much unscaled time, queueing the physics message before each.</summary>
	static void Frames(float seconds, Action physics)
	{
		for (int i = 0; i < Math.Round(seconds / Engine.frameTime) && !Engine.quit; i++) {
			physics?.Invoke();
			Engine.Frame();
		}
	}

	/// <summary>The active object of that name, if any.</summary>
	public static GameObject Find(string name)
	{
		foreach (GameObject o in Engine.objects)
			if (o.name == name && o.activeInHierarchy)
				return o;
		return null;
	}

	static void Show()
	{
		List<string> prefs = new List<string>();
		foreach (KeyValuePair<string, object> pref in Engine.prefs)
			prefs.Add(pref.Key + "=" + pref.Value);
		Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "scene {0}, timeScale {1}, volume {2}, prefs: {3}",
			Application.loadedLevel, Time.timeScale, AudioListener.volume, string.Join(" ", prefs)));
		foreach (GameObject o in Engine.objects) {
			if (!o.activeInHierarchy)
				continue;
			List<string> seen = new List<string>();
			if (o.GetComponent<Text>() != null)
				seen.Add("text \"" + o.GetComponent<Text>().text + "\"");
			if (o.GetComponent<Slider>() != null)
				seen.Add("slider " + o.GetComponent<Slider>().value.ToString(CultureInfo.InvariantCulture));
			if (o.GetComponent<Button>() != null)
				seen.Add(o.GetComponent<Button>().interactable ? "button" : "button, not interactable");
			if (o.GetComponent<SpriteRenderer>() != null)
				seen.Add("colour " + o.GetComponent<SpriteRenderer>().color);
			if (o.GetComponent<Camera>() != null)
				seen.Add("field of view " + o.GetComponent<Camera>().fieldOfView.ToString(CultureInfo.InvariantCulture));
			if (!o.transform.position.Equals(default(Vector3)))
				seen.Add("position " + o.transform.position);
			if (!o.transform.rotation.Equals(default(Quaternion)))
				seen.Add("rotation " + o.transform.rotation);
			Console.WriteLine("  " + o.name + (seen.Count > 0 ? ": " + string.Join(", ", seen) : ""));
		}
	}
}
