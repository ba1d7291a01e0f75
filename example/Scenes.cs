using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// The build list and each scene's objects, made and wired as the scene files would.
/// </summary>
public static class Scenes
{
	public static void Register()
	{
		Engine.scenes.Clear();
		Engine.scenes.Add(new KeyValuePair<string, Action>("mainmenu", MainMenu));
		Engine.scenes.Add(new KeyValuePair<string, Action>("levels", Levels));
		// Gamemanager.onnext loads index 2: the level select again.
		Engine.scenes.Add(new KeyValuePair<string, Action>("levels", Levels));
		Engine.scenes.Add(new KeyValuePair<string, Action>("gameplay", Gameplay));
	}

	static void MainMenu()
	{
		GameObject camera = MainCamera();
		camera.AddComponent<feildofview>();

		GameObject menuobject = Make("mainmenu", null);
		mainmenu menu = menuobject.AddComponent<mainmenu>();
		menu.levelquitpanel = Make("quitpanel", menuobject, false);
		MakeButton("yesquit", menu.levelquitpanel, menu.onyesquit);
		MakeButton("noquit", menu.levelquitpanel, menu.onnoquit);
		menu.inapp = menuobject.AddComponent<InappPurchases>();
		menu.inapp.inapp = new[] { MakeButton("removeads", menuobject, null) };

		MakeButton("play", null, menu.onplay);
		MakeButton("gamecarstnt", null, menu.gamecarstnt);
		MakeButton("gamebike", null, menu.gamebike);

		GameObject sound = MakeButton("sound", null, null);
		mutesounds mute = sound.AddComponent<mutesounds>();
		sound.GetComponent<Button>().onClick.AddListener(mute.onClick);
		mute.muteButton = Make("mutedicon", sound, false);
		mute.enableButton = Make("enabledicon", sound);

		Make("showcar", null).AddComponent<Rotatenw>();
	}

	static void Levels()
	{
		levelselectionmenu select = Make("levelselectionmenu", null).AddComponent<levelselectionmenu>();
		select.levelselectionss = Make("levelselectionss", null);
		for (int i = 1; i <= 20; i++) {
			string level = i.ToString();
			MakeButton(level, select.levelselectionss, () => select.ButtonClick(level)).GetComponent<Button>().interactable = false;
		}
		select.loadingscreenlvls = Make("loadingscreen", null);
		MakeButton("back", null, select.onbacklvls);
		Make("StartAppBackPlugin", null).AddComponent<StartAppBackPlugin>();
	}

	static void Gameplay()
	{
		Gamemanager gm = Make("Gamemanager", null).AddComponent<Gamemanager>();

		gm.maincanvas = Make("maincanvas", null);
		gm.timermaintext = MakeText("timer", gm.maincanvas, "");
		gm.sliderFuel = Make("fuel", gm.maincanvas);
		gm.Fuelcurrenthealth = gm.sliderFuel.AddComponent<Slider>();
		gm.Fuelcurrenthealth.maxValue = gm.FuelTotalhealth;
		gm.Fuelcurrenthealth.value = gm.FuelTotalhealth;
		MakeButton("pause", gm.maincanvas, gm.onpause);
		gm.counterimggg = Make("counter", gm.maincanvas, false);
		gm.timercountertxt = MakeText("countertext", gm.counterimggg, "3");
		gm.crashtext = MakeText("crashtext", gm.maincanvas, "Crashed!").gameObject;
		gm.sliderlevelcompleteimg = Make("fuelbonus", gm.maincanvas, false);
		gm.loadingimg = Make("loading", gm.maincanvas, false);

		gm.levelintructionpanel = Make("instructpanel", null, false);
		Typetext type = MakeText("instructions", gm.levelintructionpanel, "Pass every checkpoint and park in the finish zone.").gameObject.AddComponent<Typetext>();
		type.letterPause = 0.02f;
		MakeButton("instructplay", gm.levelintructionpanel, gm.onplaybtnintruct);
		MakeButton("instructback", gm.levelintructionpanel, gm.onintructback);

		gm.levelpausepanel = Make("pausepanel", null, false);
		MakeButton("resume", gm.levelpausepanel, gm.onresume);
		gm.levelfailpanel = Make("failpanel", null, false);
		gm.levelcompltepanel = Make("completepanel", null, false);
		MakeButton("next", gm.levelcompltepanel, gm.onnext);
		foreach (GameObject panel in new[] { gm.levelpausepanel, gm.levelfailpanel, gm.levelcompltepanel }) {
			MakeButton("restart", panel, gm.onrestart);
			MakeButton("mainmenu", panel, gm.onmainmenu);
		}

		gm.soundsource = Make("crashsound", null).AddComponent<AudioSource>();
		gm.carcrashsound = new AudioClip { name = "crash" };
		gm.soundsourcetwo = Make("completesound", null).AddComponent<AudioSource>();
		gm.carcrashsoundtwo = new AudioClip { name = "complete" };

		// The twenty group fields, declared in level order.
		levelbaseobjects groups = Make("levelbaseobjects", null).AddComponent<levelbaseobjects>();
		FieldInfo[] groupfields = typeof(levelbaseobjects).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
		for (int i = 0; i < 20; i++)
			groupfields[i].SetValue(groups, Make("level" + (i + 1), groups.gameObject));

		Instaiteplayer spawn = Make("Instaiteplayer", null).AddComponent<Instaiteplayer>();
		spawn.Playerscars = new GameObject[3];
		for (int i = 0; i < 3; i++) {
			spawn.Playerscars[i] = Make("car" + (i + 1), null);
			spawn.Playerscars[i].tag = "playernew";
			spawn.Playerscars[i].AddComponent<Collider>();
		}
		gm.carone = spawn.Playerscars[0];
		gm.cartwo = spawn.Playerscars[1];
		gm.carthree = spawn.Playerscars[2];
		spawn.positionplayer = Make("startpositions", null);
		for (int i = 1; i <= 20; i++) {
			GameObject start = Make("start" + i, spawn.positionplayer);
			start.transform.position = new Vector3(10 * i, 0, 5 * i);
			start.transform.rotation = Quaternion.Euler(0, 15 * i, 0);
		}

		GameObject[] checkpoints = new GameObject[8];
		for (int i = 0; i < 8; i++)
			checkpoints[i] = Make("waypoint" + (i + 1), null);
		AudioSource checkpointsound = Make("checkpointsound", null).AddComponent<AudioSource>();
		AudioClip checkpointclip = new AudioClip { name = "checkpoint" };
		foreach (GameObject checkpoint in checkpoints) {
			checkpoint.AddComponent<Collider>();
			checkpoint.AddComponent<waypoints>();
			triggerwaypoints trigger = checkpoint.AddComponent<triggerwaypoints>();
			trigger.waypointsnw = checkpoints;
			trigger.sprite = checkpoint.AddComponent<SpriteRenderer>();
			trigger.soundsourcetwo = checkpointsound;
			trigger.carcrashsoundtwo = checkpointclip;
		}

		GameObject camera = MainCamera();
		camera.transform.position = new Vector3(0, 5, -10);
		camera.AddComponent<ShakeCamera>();

		GameObject finish = Make("finish", null);
		finish.AddComponent<Collider>();
		triggerlevelcomplete complete = finish.AddComponent<triggerlevelcomplete>();
		complete.sprite = finish.AddComponent<SpriteRenderer>();
		complete.camramoveplayerone = LevelCamera("levelcamera1");
		complete.camramoveplayertwo = LevelCamera("levelcamera2");
		complete.camramoveplayerthree = LevelCamera("levelcamera3");
		complete.camramain = camera;

		GameObject obstacle = Make("obstacle", null);
		obstacle.AddComponent<Collider>();
		oncollsionfail fail = obstacle.AddComponent<oncollsionfail>();
		fail.soundsource = obstacle.AddComponent<AudioSource>();
		fail.carcrashsound = new AudioClip { name = "crash" };

		GameObject sprite = Make("sprite", null);
		gm.sprite = sprite.AddComponent<SpriteRenderer>();
		sprite.AddComponent<spritecolor>().sprite = gm.sprite;

		Make("intro", null).AddComponent<animationss>().hud = Make("hud", null, false);
	}

	static GameObject Make(string name, GameObject parent, bool active = true)
	{
		GameObject o = new GameObject(name);
		if (parent != null)
			o.transform.SetParent(parent.transform);
		o.SetActive(active);
		return o;
	}

	static GameObject MakeButton(string name, GameObject parent, UnityAction click)
	{
		GameObject o = Make(name, parent);
		Button button = o.AddComponent<Button>();
		if (click != null)
			button.onClick.AddListener(click);
		return o;
	}

	static Text MakeText(string name, GameObject parent, string text)
	{
		Text t = Make(name, parent).AddComponent<Text>();
		t.text = text;
		return t;
	}

	static GameObject MainCamera()
	{
		GameObject camera = Make("Main Camera", null);
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		return camera;
	}

	static GameObject LevelCamera(string name)
	{
		GameObject camera = Make(name, null);
		camera.AddComponent<Camera>();
		return camera;
	}
}
