// Stand-in for the Unity engine (not Unity itself): scene loading by name, UI components and the
// click event that a scene wires.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName)
		{
			int index = Engine.scenes.FindIndex(s => s.Key == sceneName);
			if (index >= 0)
				Engine.Load(index);
			else
				Console.WriteLine("Scene '" + sceneName + "' is not in the build list; nothing loads");
		}
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		readonly List<UnityAction> calls = new List<UnityAction>();

		public void AddListener(UnityAction call)
		{
			calls.Add(call);
		}

		public void Invoke()
		{
			foreach (UnityAction call in calls)
				call();
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Slider : Component
	{
		public float minValue = 0f;
		public float maxValue = 1f;
		float current;

		/// <summary>Kept between minValue and maxValue.</summary>
		public float value
		{
			get { return current; }
			set { current = Math.Clamp(value, minValue, maxValue); }
		}
	}

	public class Button : Component
	{
		public bool interactable = true;
		public readonly Events.UnityEvent onClick = new Events.UnityEvent();
	}
}
