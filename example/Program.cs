// Plays the Unity engine's part, which is not here: it builds each scene's objects as the scene's
// inspector would, calls Awake and Start, and turns each typed line into what the player does: a
// button press (the handler's name and its string argument, if any) or "finish TAG", a collider
// tagged TAG entering the finish line. After each line it prints what the screen shows.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
	public static string name;
	public static MonoBehaviour[] scripts;
	public static Menu menu;
	public static LevelKilitSistemi levelSelect;
	public static LevelFinish finish;

	// Builds the scene that Application.loadedLevelName names, then calls Awake and Start.
	public static void Build()
	{
		name = Application.loadedLevelName;
		if (name == "menu")
		{
			menu = new Menu();
			menu.MainCanvas = new Canvas();
			levelSelect = new LevelKilitSistemi();
			levelSelect.kilittexture = new Sprite();
			levelSelect.Leveller = new Image[15];
			for (int i = 0; i < 15; i++)
			{
				levelSelect.Leveller[i] = new Image();
				levelSelect.Leveller[i].sprite = new Sprite();
			}
			levelSelect.loadcanvas = new Canvas();
			scripts = new MonoBehaviour[] { menu, levelSelect };
		}
		else
		{
			finish = new LevelFinish();
			finish.rcccanvas = new Canvas();
			finish.finishcanvas = new Canvas();
			finish.rb = new Rigidbody();
			scripts = new MonoBehaviour[] { finish };
		}
		foreach (MonoBehaviour script in scripts)
			script.SendMessage("Awake", null);
		foreach (MonoBehaviour script in scripts)
			script.SendMessage("Start", null);
	}
}

public static class Program
{
	static void Main()
	{
		Application.LoadLevel("menu");
		Scene.Build();
		Console.WriteLine(Screen());
		string line;
		while (Application.isPlaying && (line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(' ');
			string handler = words[0];
			object value = words.Length > 1 ? words[1] : null;
			if (handler == "finish")
			{
				Collider temas = new Collider();
				if (words.Length > 1)
					temas.gameObject.tag = words[1];
				handler = "OnTriggerEnter";
				value = temas;
			}
			// Each script that has the handler gets it.
			foreach (MonoBehaviour script in Scene.scripts)
				script.SendMessage(handler, value);
			if (Application.loadedLevelName != Scene.name)
				Scene.Build();
			Console.WriteLine(Screen());
		}
	}

	// What the screen shows, in one line.
	static string Screen()
	{
		if (Scene.name == "menu")
		{
			string open = "", locked = "";
			for (int i = 0; i < Scene.levelSelect.Leveller.Length; i++)
			{
				if (Scene.levelSelect.Leveller[i].sprite == Scene.levelSelect.kilittexture)
					locked += " " + (i + 1);
				else
					open += " " + (i + 1);
			}
			return "menu | open:" + open + " | locked:" + locked + " | loading canvas " + Shown(Scene.levelSelect.loadcanvas);
		}
		return Scene.name + " | driving canvas " + Shown(Scene.finish.rcccanvas) + ", finish canvas " + Shown(Scene.finish.finishcanvas)
			+ " | car " + (Scene.finish.rb.isKinematic ? "frozen" : "free");
	}

	static string Shown(Canvas canvas)
	{
		return canvas.enabled ? "shown" : "hidden";
	}
}
