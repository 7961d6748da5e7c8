// Does the Unity player's part: loads a level, runs its frames, clicks its buttons.
// Blank placeholders stand in for the scenes' art.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Player {
	// each level's script and the Zuka models that script looks up
	static readonly Dictionary<string, (Type script, string[] zukas)> levels = new Dictionary<string, (Type, string[])> {
		["menu_principal"] = (typeof(AugmentedRealityMenu), new string[0]),
		["realidade_aumentada_alfabeto"] = (typeof(botao_repetir_alfabeto), Zukas("a b c d e f g h i j k l m n o p q r s t u v w x y z")),
		["realidade_aumentada_numeros"] = (typeof(botao_repetir_numeros), Zukas("0 1 2 3 4 5 6 7 8 9")),
		["realidade_aumentada_livro"] = (typeof(botao_repetir_palavras), Zukas("vermelho verde brasil abacaxi caderno cafe casa cavalo email escola "
			+ "taxi tomada televisao aranha amora dinheiro juiz uva banana aviao elefante apontador gato")),
	};

	public string level;
	MonoBehaviour script;

	static string[] Zukas(string names) {
		return names.Split(' ').Select(n => "Zuka_" + n).ToArray();
	}

	// starts at the menu, with its first frame drawn
	public Player() {
		// A fixed screen size and a frame time of 1/60 s make positions and angles repeatable, and
		// the tests assert exact values.
		Screen.width = 1280;
		Screen.height = 720;
		Time.deltaTime = 1f / 60;
		Load("menu_principal");
		Run(1);
	}

	// clears the loaded objects, creates the level's script and the objects it looks up, then calls Start
	void Load(string name) {
		// Old objects are cleared first, so lookups by name find only this level's Zukas.
		GameObject.scene.Clear();
		foreach (string zuka in levels[name].zukas)
			new GameObject(zuka).animation = new Animation { clip = new AnimationClip { name = zuka } };
		script = (MonoBehaviour)Activator.CreateInstance(levels[name].script);
		// A blank texture stands in for the menu's loading art.
		if (script is AugmentedRealityMenu menu)
			menu.loadingTexture = new Texture();
		level = name;
		Call("Start");
	}

	// calls a private message of the script by its name, as Unity does
	void Call(string message) {
		// Only non-public methods are found, so a public Update or OnGUI would not be called. A
		// script without the message is skipped.
		script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
	}

	// runs frames, the first with the click: Update, OnGUI, then the level that LoadLevel asked for
	public void Run(int frames, Vector2? click = null) {
		for (int i = 0; i < frames; i++) {
			Call("Update");
			// Only the first frame gets the click, so Run never clicks the same button more than
			// once.
			GUI.Begin(i == 0 ? click : null);
			Call("OnGUI");
			string next = Application.levelToLoad;
			// The request is cleared before Load, so a LoadLevel made by the new level's Start is
			// kept for the next frame.
			Application.levelToLoad = null;
			if (next != null)
				Load(next);
		}
	}

	// the centre of where the last frame drew the button of that label, null when it is not on screen
	public Vector2? Centre(string label) {
		// The first button with that label wins.
		foreach (var (text, r) in GUI.buttons)
			if (text == label)
				return new Vector2(r.x + r.width / 2, r.y + r.height / 2);
		return null;
	}

	// the screen: the level, what the last frame drew and each Zuka whose animation plays
	public string Show() {
		var lines = new List<string> { "level " + level };
		foreach (var (text, r) in GUI.buttons)
			lines.Add($"button {text} at ({r.x}, {r.y}, {r.width}, {r.height})");
		foreach (var (r, angle) in GUI.textures)
			lines.Add($"texture at ({r.x}, {r.y}, {r.width}, {r.height}) turned {angle:0}°");
		var playing = GameObject.scene.Where(o => o.animation.isPlaying).Select(o => o.name).ToList();
		if (playing.Count > 0)
			lines.Add("playing " + string.Join(" ", playing));
		return string.Join("\n", lines);
	}

	// one second of frames for each line read: a button's label clicks it, an empty line clicks nothing
	static void Main() {
		var player = new Player();
		Console.WriteLine(player.Show());
		string line;
		while ((line = Console.ReadLine()) != null) {
			// An unknown label still runs the second of frames, with no click.
			Vector2? click = line == "" ? null : player.Centre(line);
			if (line != "" && click == null)
				Console.WriteLine(line + " is not on screen");
			player.Run(60, click);
			Console.WriteLine("\n" + player.Show());
		}
	}
}
