// The host's part, which Unity plays in the game: builds the level-select screen and the level scene
// in code, as their scene files would hold them, and runs the scripts on the stand-in engine.
// Usage: dotnet run --project example -- [level 1 to 20]
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public static class Host
{
	public static Levels levels;
	public static GamePoint point;
	public static LevelInstr instr;
	public static sliderscript slider;

	/// <summary>The build settings: the level-select screen first, then the level scene.</summary>
	public static void Launch()
	{
		Engine.scenes = new List<string> { "playscreen", "1235" };
		Engine.build = scene => { if (scene == "1235") BuildLevel(); else BuildLevelSelect(); };
		BuildLevelSelect();
	}

	/// <summary>
	/// Makes an object with the component and, as a scene file would, an object for each of the
	/// component's GameObject fields.
	/// </summary>
	public static T Add<T>(string name, string tag = null) where T : Component, new()
	{
		GameObject gameObject = new GameObject(name);
		gameObject.tag = tag;
		T component = gameObject.AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields())
			if (field.FieldType == typeof(GameObject))
				field.SetValue(component, new GameObject(field.Name));
		return component;
	}

	/// <summary>Level 1 is always open; entry i of btn and loc is level i + 2.</summary>
	public static void BuildLevelSelect()
	{
		levels = Add<Levels>("Levels");
		levels.loading = Add<Canvas>("loading");
		levels.loading.enabled = false;
		levels.button = Add<AudioSource>("click");
		levels.btn = new GameObject[19];
		levels.loc = new GameObject[19];
		for (int i = 0; i < 19; i++)
		{
			levels.btn[i] = new GameObject("Level" + (i + 2));
			levels.btn[i].AddComponent<Button>().interactable = false;
			levels.loc[i] = new GameObject("lock" + (i + 2));
		}
	}

	public static void BuildLevel()
	{
		point = Add<GamePoint>("vehicle", "Player");
		point.gameObject.AddComponent<RCC_CarControllerV3>();
		point.gameObject.AddComponent<Rigidbody>();
		point.trukkk = point.gameObject;
		point.EndCanvas = Add<Canvas>("EndCanvas");
		point.EndCanvas.enabled = false;
		point.timing = Add<Text>("timing");

		instr = Add<LevelInstr>("LevelInstr");
		instr.kltimage = Add<Image>("instruction");
		instr.lap = new Sprite { name = "lap" };
		instr.knock = new Sprite { name = "knock" };
		instr.time = new Sprite { name = "time" };

		slider = Add<sliderscript>("progress");
		slider.mainSlider = Add<Slider>("slider");
		wheatcutter cutter = Add<wheatcutter>("wheatcutter");
		seedin seeds = Add<seedin>("seedin");
		waterfall unload = Add<waterfall>("waterfall");
		cutter.truck = seeds.truck = unload.truck = point.gameObject;
		slider.a = slider.d = slider.f = slider.k = slider.q = slider.w = cutter;
		slider.b = slider.g = seeds;
		slider.c = slider.e = slider.h = slider.j = unload;
		// The field's wheat lies in the cutter's zone as the level starts, and the physics engine
		// tells the zone of each grain.
		for (int i = 0; i < 64; i++)
			cutter.gameObject.SendMessage("OnTriggerEnter", Add<BoxCollider>("grain", "weat"));
	}

	static void ShowLevels()
	{
		IEnumerable<int> open = levels.btn.Select((b, i) => b.GetComponent<Button>().interactable ? i + 2 : 0).Where(n => n > 0);
		Console.WriteLine("open levels: " + string.Join(" ", open.Prepend(1)));
	}

	static void ShowAds()
	{
		Console.WriteLine("ads asked for: Heyzap " + Heyzap.HZInterstitialAd.shown + ", Unity Ads " + UnityEngine.Advertisements.Advertisement.shown
			+ ", AdMob " + admob.Admob.Instance().interstitialsShown + ", StartApp " + StartApp.StartAppWrapper.shown);
	}

	static int Main(string[] args)
	{
		int level = args.Length > 0 ? int.Parse(args[0]) : 1;
		if (level < 1 || level > 20)
		{
			Console.WriteLine("usage: dotnet run --project example -- [level 1 to 20]");
			return 1;
		}
		Console.WriteLine("== level select");
		Launch();
		Engine.Frame(0.02f);
		ShowLevels();

		Console.WriteLine("== pressing level " + level);
		levels.gameObject.SendMessage("Level" + level);
		Console.WriteLine("saved LevelNumber " + PlayerPrefs.GetInt("LevelNumber") + ", loading shown " + levels.loading.enabled + ", click played " + levels.button.isPlaying);
		ShowAds();
		Engine.Frame(0.02f);

		Console.WriteLine("== level scene");
		for (int second = 0; second < 3; second++)
		{
			Engine.Frame(1);
			Console.WriteLine("timer " + point.timing.text);
		}
		Console.WriteLine("instruction " + (instr.kltimage.sprite == null ? "as in the scene" : instr.kltimage.sprite.name) + ", slider " + slider.mainSlider.value);

		Console.WriteLine("== stopping in the gamecomplete zone");
		point.GetComponent<RCC_CarControllerV3>().speed = 0;
		point.gameObject.SendMessage("OnTriggerStay", Add<BoxCollider>("finish", "gamecomplete"));
		Engine.Frame(1);
		Console.WriteLine("saved LevelNumber " + PlayerPrefs.GetInt("LevelNumber") + ", panel shown " + point.EndCanvas.enabled
			+ ", next button " + point.nextBtn.activeSelf + ", complete image " + point.imageComplete.activeSelf + ", failed image " + point.imageFailed.activeSelf);
		ShowAds();

		Console.WriteLine("== level select");
		SceneManager.LoadScene(0);
		Engine.Frame(0.02f);
		Engine.Frame(0.02f);
		ShowLevels();
		return 0;
	}
}
