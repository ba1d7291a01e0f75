using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state is static (PlayerPrefs, Time.timeScale, levelselectionmenu.levelselected).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each job of the game, driven with the host's own commands through the scenes it builds.
/// </summary>
public class GameTests : IDisposable
{
	readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;

	public GameTests()
	{
		PlayerPrefs.DeleteAll();
		levelselectionmenu.levelselected = 0;
		Time.timeScale = 1f;
		AudioListener.volume = 1f;
		ShakeCamera.iscolide = false;
		Console.SetOut(output);
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}

	static void Run(params string[] commands)
	{
		foreach (string command in commands)
			Host.Run(command);
	}

	static bool Shown(string name)
	{
		return Host.Find(name) != null;
	}

	int Printed(string text)
	{
		return Regex.Matches(output.ToString(), Regex.Escape(text)).Count;
	}

	static void StartLevel(int level)
	{
		Host.Start();
		Run("click play", "click " + level);
	}

	[Fact]
	public void MainMenuRestoresRemoveAdsAndSound()
	{
		Host.Start();
		Assert.True(Shown("removeads"));
		Assert.True(Shown("enabledicon"));
		Assert.False(Shown("mutedicon"));

		PlayerPrefs.SetInt("Removeads", 2);
		PlayerPrefs.SetString("Sound", "muted");
		Host.Start();
		Assert.False(Shown("removeads"));
		Assert.Equal(0f, AudioListener.volume);
		Assert.True(Shown("mutedicon"));
		Assert.False(Shown("enabledicon"));

		PlayerPrefs.SetString("Sound", "enabled");
		Host.Start();
		Assert.Equal(1f, AudioListener.volume);
		Assert.True(Shown("enabledicon"));
		Assert.False(Shown("mutedicon"));
	}

	[Fact]
	public void SoundButtonFlipsAndSaves()
	{
		Host.Start();
		Run("click sound");
		Assert.Equal(0f, AudioListener.volume);
		Assert.Equal("muted", PlayerPrefs.GetString("Sound"));
		Assert.True(Shown("mutedicon"));
		Assert.False(Shown("enabledicon"));
		Run("click sound");
		Assert.Equal(1f, AudioListener.volume);
		Assert.Equal("enabled", PlayerPrefs.GetString("Sound"));
		Assert.True(Shown("enabledicon"));
		Assert.False(Shown("mutedicon"));
	}

	[Fact]
	public void PlayLoadsLevelSelect()
	{
		Host.Start();
		Run("click play");
		Assert.Equal(1, Application.loadedLevel);
		Assert.True(Shown("levelselectionmenu"));
	}

	[Fact]
	public void MoreGamesOpenStoreAddresses()
	{
		Host.Start();
		Run("click gamecarstnt", "click gamebike");
		Assert.Equal(1, Printed("OpenURL https://play.google.com/store/apps/details?id=com.example.gameone"));
		Assert.Equal(1, Printed("OpenURL https://play.google.com/store/apps/details?id=com.example.gametwo"));
	}

	[Fact]
	public void BackKeyOpensAndClosesQuitPrompt()
	{
		Host.Start();
		Run("press Escape");
		Assert.True(Shown("quitpanel"));
		Assert.Equal(1, Printed("ShowStartappSplash"));
		Assert.Equal(0f, AudioListener.volume);
		Run("press Escape");
		Assert.False(Shown("quitpanel"));
		Assert.Equal(1f, AudioListener.volume);

		Run("press Escape", "click noquit");
		Assert.False(Shown("quitpanel"));
		Assert.Equal(1f, AudioListener.volume);

		Run("press Escape", "click yesquit");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void LevelSelectOpensUnlockedLevelsAndQuitsOnBack()
	{
		PlayerPrefs.SetInt("Unlocked", 2);
		Host.Start();
		Run("click play");
		for (int level = 1; level <= 20; level++)
			Assert.Equal(level <= 3, Host.Find(level.ToString()).GetComponent<Button>().interactable);
		Assert.Equal(1, Printed("StartApp: loadAd"));
		Run("press Escape");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void ChoosingALevelLoadsGameplay()
	{
		PlayerPrefs.SetInt("Unlocked", 1);
		Host.Start();
		Run("click play");
		GameObject loading = Engine.objects.Find(o => o.name == "loadingscreen");
		Run("click 2");
		Assert.True(loading.activeSelf);
		Assert.Equal(1, Printed("ShowInterstitial"));
		Assert.Equal(3, Application.loadedLevel);
		Assert.Equal(2, levelselectionmenu.levelselected);

		Host.Start();
		Run("click play", "click back");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void LockedLevelDoesNothing()
	{
		Host.Start();
		Run("click play", "click 2");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(0, levelselectionmenu.levelselected);
		Assert.Equal(0, Printed("ShowInterstitial"));
		Assert.False(Shown("loadingscreen"));
	}

	[Fact]
	public void EachLevelSetsItsGroupTimeCarAndStart()
	{
		PlayerPrefs.SetInt("Unlocked", 19);
		for (int level = 1; level <= 20; level++) {
			StartLevel(level);
			for (int group = 1; group <= 20; group++)
				Assert.Equal(group == level, Shown("level" + group));
			float limit = level >= 3 && level <= 6 ? 250 : level >= 16 ? 300 : 200;
			Assert.InRange(Gamemanager.Instance.timermain, limit - 0.1f, limit);
			int car = level >= 9 && level <= 12 ? 3 : (level >= 5 && level <= 8) || (level >= 13 && level <= 16) ? 2 : 1;
			for (int c = 1; c <= 3; c++)
				Assert.Equal(c == car, Shown("car" + c));
			Transform start = Host.Find("start" + level).transform;
			Assert.Equal(start.position, Host.Find("car" + car).transform.position);
			Assert.Equal(start.rotation, Host.Find("car" + car).transform.rotation);
		}
	}

	[Fact]
	public void InstructionsTypeOutThenPlayOrBack()
	{
		StartLevel(1);
		Text instructions = Host.Find("instructions").GetComponent<Text>();
		Assert.Equal("P", instructions.text);
		Run("wait 5");
		Assert.Equal("Pass every checkpoint and park in the finish zone.", instructions.text);
		Assert.False(Shown("counter"));
		Run("click instructplay");
		Assert.False(Shown("instructpanel"));
		Assert.True(Shown("counter"));

		StartLevel(1);
		Run("click instructback");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void TimerCountsDownThenFailsOnce()
	{
		StartLevel(1);
		Assert.Equal("03:19", Host.Find("timer").GetComponent<Text>().text);
		Run("wait 199");
		Assert.Equal("00:00", Host.Find("timer").GetComponent<Text>().text);
		Assert.Equal(0, Printed("ShowHeyzappAmobunityStartapp"));
		Run("wait 1");
		Assert.Equal(1, Printed("ShowHeyzappAmobunityStartapp"));
		Run("wait 2.4");
		Assert.False(Shown("failpanel"));
		Run("wait 0.2");
		Assert.True(Shown("failpanel"));
		Assert.Equal(0.000001f, Time.timeScale);
		Run("wait 5");
		Assert.Equal(1, Printed("ShowHeyzappAmobunityStartapp"));
	}

	[Fact]
	public void TimeStringPadsMinutesAndSeconds()
	{
		StartLevel(1);
		Assert.Equal("01:05", Gamemanager.Instance.GetTimeString(65));
		Assert.Equal("01:15", Gamemanager.Instance.GetTimeString(75));
		Assert.Equal("10:05", Gamemanager.Instance.GetTimeString(605));
		Assert.Equal("10:15", Gamemanager.Instance.GetTimeString(615));
	}

	[Fact]
	public void PausePanelButtons()
	{
		PlayerPrefs.SetInt("Unlocked", 2);
		StartLevel(3);
		Run("click pause");
		Assert.Equal(1, Printed("ShowHeyzappAmobunityStartapp"));
		Assert.True(Shown("pausepanel"));
		Assert.Equal(0.000001f, Time.timeScale);
		Run("click resume");
		Assert.False(Shown("pausepanel"));
		Assert.Equal(1f, Time.timeScale);

		Gamemanager before = Gamemanager.Instance;
		Run("click pause", "click restart");
		Assert.NotSame(before, Gamemanager.Instance);
		Assert.Equal(3, Application.loadedLevel);
		Assert.True(Shown("level3"));
		Assert.Equal(1f, Time.timeScale);

		Run("click pause", "click mainmenu");
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void LeavingACheckpointShowsTheNext()
	{
		StartLevel(1);
		Run("exit waypoint1");
		Assert.Equal(1, Printed("plays checkpoint"));
		Assert.False(Shown("waypoint1"));
		Assert.True(Shown("waypoint2"));
		Run("exit waypoint1");
		Assert.Equal(1, Gamemanager.Instance.countergm);

		// A car with two colliders leaves the checkpoint in one physics step.
		StartLevel(1);
		Collider collider = Host.Find("car1").GetComponent<Collider>();
		Engine.Queue(Host.Find("waypoint1"), "OnTriggerExit", collider);
		Engine.Queue(Host.Find("waypoint1"), "OnTriggerExit", collider);
		Engine.Frame();
		Assert.Equal(1, Gamemanager.Instance.countergm);
		Assert.True(Shown("waypoint2"));
	}

	[Fact]
	public void LastCheckpointStaysShown()
	{
		StartLevel(1);
		// A checkpoint's first Start shows the first one again for a frame, so the car drives on a while.
		for (int i = 1; i <= 8; i++)
			Run("exit waypoint" + i, "wait 1");
		Run("exit waypoint8", "wait 1");
		Assert.Equal(8, Gamemanager.Instance.countergm);
		for (int i = 1; i <= 8; i++)
			Assert.Equal(i == 8, Shown("waypoint" + i));
	}

	[Fact]
	public void CrashFailsAndShakesTheCamera()
	{
		StartLevel(1);
		Transform camera = Host.Find("Main Camera").transform;
		Vector3 rest = camera.position;
		Run("hit obstacle");
		Assert.Equal(1, Printed("ShowHeyzappAmobunityStartapp"));
		Assert.Equal(1, Printed("plays crash"));
		Assert.True(Shown("crashtext"));
		Run("wait 0.2");
		Assert.NotEqual(rest, camera.position);
		Run("wait 1");
		Assert.Equal(rest, camera.position);
		Assert.False(ShakeCamera.iscolide);
		Run("wait 1.5");
		Assert.True(Shown("failpanel"));
	}

	[Fact]
	public void CollisionWithOtherThanTheCarDoesNothing()
	{
		StartLevel(1);
		Engine.Queue(Host.Find("obstacle"), "OnCollisionEnter", new Collision { gameObject = new GameObject("rock") });
		Run("wait 3");
		Assert.False(Shown("crashtext"));
		Assert.False(Shown("failpanel"));
		Assert.False(ShakeCamera.iscolide);
		Assert.Equal(0, Printed("ShowHeyzappAmobunityStartapp"));
	}

	[Fact]
	public void FinishZoneCompletesTheLevelOnce()
	{
		StartLevel(1);
		Run("enter finish");
		Assert.Equal(1, Printed("plays complete"));
		Run("stay finish 2");
		Assert.Equal(Color.green, Host.Find("finish").GetComponent<SpriteRenderer>().color);
		Assert.False(Shown("levelcamera1"));
		Run("stay finish 0.1");
		Assert.True(Shown("levelcamera1"));
		Assert.False(Shown("levelcamera2"));
		Run("stay finish 3.9");
		Assert.Equal(100f, Host.Find("fuel").GetComponent<Slider>().value);
		Run("stay finish 3.3");
		Assert.False(Shown("completepanel"));
		Run("stay finish 0.1");
		Assert.True(Shown("completepanel"));
		Assert.Equal(1, PlayerPrefs.GetInt("Unlocked"));
		Assert.Equal(0, Printed("ShowUnityAdmobStartapp"));
		Run("wait 0.2");
		Assert.Equal(1, Printed("ShowUnityAdmobStartapp"));
		Run("stay finish 10");
		Assert.Equal(1, Printed("ShowUnityAdmobStartapp"));
	}

	[Fact]
	public void CompletedLevelOpensTheNextInLevelSelect()
	{
		PlayerPrefs.SetInt("Unlocked", 2);
		StartLevel(3);
		Run("stay finish 10", "click next");
		Assert.Equal(2, Application.loadedLevel);
		for (int level = 1; level <= 20; level++)
			Assert.Equal(level <= 4, Host.Find(level.ToString()).GetComponent<Button>().interactable);

		// Replaying an earlier level keeps the later ones open.
		Run("click 1", "stay finish 10", "click next");
		Assert.Equal(3, PlayerPrefs.GetInt("Unlocked"));
		Assert.True(Host.Find("4").GetComponent<Button>().interactable);
	}

	[Fact]
	public void RemoveAdsAsksForNoAd()
	{
		PlayerPrefs.SetInt("Removeads", 1);
		Host.Start();
		Run("press Escape", "press Escape", "click play", "click 1", "click pause", "click resume", "stay finish 10", "hit obstacle", "wait 3");
		Assert.True(Shown("completepanel"));
		Assert.True(Shown("failpanel"));
		Assert.Equal(0, Printed("AdsManager"));
	}

	[Fact]
	public void MenuAndLevelEffects()
	{
		Host.Start();
		Transform car = Host.Find("showcar").transform;
		Camera camera = Host.Find("Main Camera").GetComponent<Camera>();
		Assert.Equal(90f, camera.fieldOfView);
		float spin = car.rotation.eulerAngles.y;
		float low = 90f, high = 90f;
		for (int i = 0; i < 50; i++) {
			Run("wait 0.02");
			low = Math.Min(low, camera.fieldOfView);
			high = Math.Max(high, camera.fieldOfView);
		}
		Assert.Equal(spin + 50f, car.rotation.eulerAngles.y, 2);
		Assert.InRange(low, 62f, 62.5f);
		Assert.InRange(high, 117.5f, 118f);

		StartLevel(1);
		Assert.Equal(Color.yellow, Host.Find("sprite").GetComponent<SpriteRenderer>().color);
		Assert.False(Shown("hud"));
		Run("send intro animationssss");
		Assert.True(Shown("hud"));
	}
}
