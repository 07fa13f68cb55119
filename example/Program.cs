// The engine's host part, on the stand-in engine of stubs/: builds one scene's objects in code, plays
// it from typed input, a frame a line, and prints what the game shows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Maps the first word of an input line to the message sent to the object named by the second
	/// word. For example, "touch barco" sends OnTriggerEnter2D, with the Player's Collider2D, to
	/// the object named barco.
	/// </summary>
	static readonly Dictionary<string, string> Events = new Dictionary<string, string>
	{
		{ "touch", "OnTriggerEnter2D" },
		{ "hover", "OnMouseEnter" },
		{ "leave", "OnMouseExit" },
		{ "click", "OnMouseUp" },
	};
	/// <summary>
	/// Holds the texts printed last, so that Run prints a frame's texts only when they differ from
	/// the previous frame's.
	/// </summary>
	static List<string> shown;
	/// <summary>
	/// Counts the frames run since Build and prefixes each printed text. Lines reading "look" are
	/// not counted.
	/// </summary>
	static int frame;

	public static void Main(string[] args)
	{
		Build(args[0]);
		Run(Console.In);
	}

	public static void Build(string scene)
	{
		// Clearing first drops the previous scene's objects, coroutines and keys. It also resets
		// Application.loadedLevelName, which would otherwise stop Run before it reads any input.
		Engine.Clear();
		shown = new List<string>();
		frame = 0;
		if (scene == "menu")
		{
			GameObject camera = new GameObject("Main Camera");
			camera.AddComponent<Camera>().backgroundColor = Color.white;
			camera.AddComponent<colorZoomCam>();
			MenuButton("Jogar", "1", false);
			MenuButton("Sair", "menu", true);
			return;
		}
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		player.AddComponent<Collider2D>();
		player.AddComponent<Animator>();
		// A scene other than "menu" or "1" to "4" gets only the Player and asvuve.
		switch (scene)
		{
			case "1":
				player.AddComponent<Movem>().speed = 2;
				player.AddComponent<ShipMovement>();
				new GameObject("IntroDialog").AddComponent<IntroDialog>();
				Add<barco>("barco");
				Add<vela>("vela");
				Add<falaBarco>("falaBarco");
				Add<finalfaseUm>("finalfaseUm");
				break;
			case "2":
				player.AddComponent<movem2>().speed = 2;
				player.AddComponent<movi2>();
				new GameObject("WakeUpDialog").AddComponent<WakeUpDialog>();
				Add<pedra>("pedra");
				Add<carvao>("carvao");
				Add<galho>("galho");
				// The AudioSource is added before the esqueletinho script on the same object. Its
				// clip is named so that AudioSource.Play prints "Play esqueletinho".
				Add<AudioSource>("esqueletinho").gameObject.AddComponent<esqueletinho>().SoundClip = new AudioClip { name = "esqueletinho" };
				Add<FinalfaseDois>("FinalfaseDois");
				break;
			case "3":
				player.AddComponent<movem3>().speed = 2;
				player.AddComponent<movi3>();
				new GameObject("IdentityDialog").AddComponent<IdentityDialog>();
				Add<entraLab>("entraLab");
				Add<finalLab>("finalLab");
				break;
			case "4":
				player.AddComponent<movem4>().speed = 2;
				player.AddComponent<movi4>();
				new GameObject("PrisonDialog").AddComponent<PrisonDialog>();
				Add<corda>("corda");
				Add<machado>("machado");
				Add<final4>("final4");
				new GameObject("arvCai");
				new GameObject("asvuve2");
				Add<finalAgoravai>("finalAgoravai");
				break;
		}
		// Every scene except the menu, which returns early, gets asvuve.
		new GameObject("asvuve");
	}

	static void MenuButton(string name, string levelToLoad, bool quit)
	{
		Button button = Add<Button>(name);
		button.levelToLoad = levelToLoad;
		button.QuitButton = quit;
		button.gameObject.AddComponent<CursorHighlight>();
		button.gameObject.AddComponent<Renderer>();
	}

	// An object named and tagged name, with one component.
	static T Add<T>(string name) where T : Component, new()
	{
		// The tag equals the name, so FindWithTag(name) and Find(name) both reach this object.
		GameObject gameObject = new GameObject(name);
		gameObject.tag = name;
		return gameObject.AddComponent<T>();
	}

	public static void Run(TextReader input)
	{
		string line;
		// Reading stops at the end of input or once a script calls Application.LoadLevel. Any
		// lines after that are left unread.
		while (Application.loadedLevelName == null && (line = input.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			// A lone "look" prints every object's state without running a frame or counting one.
			if (words.Length == 1 && words[0] == "look")
			{
				Look();
				continue;
			}
			// Runs Start for any behaviour not yet started, so behaviours built in Build are set
			// up before the event below reaches them.
			Engine.Start();
			// A line needs a verb and a target to be an event. A lone "touch" falls through and is
			// passed to the frame as a key name.
			if (words.Length > 1 && Events.TryGetValue(words[0], out string method))
			{
				GameObject target = GameObject.Find(words[1]);
				if (target == null)
				{
					Console.WriteLine("no " + words[1]);
				}
				else
				{
					// In the menu scene there is no Player, so the message carries null.
					target.SendMessage(method, GameObject.Find("Player")?.GetComponent<Collider2D>());
				}
				// The words after the verb and target are the keys held this frame. For example,
				// "touch galho d" touches galho and then runs the frame with d held.
				words = words.Skip(2).ToArray();
			}
			Engine.Frame(words);
			frame++;
			if (!Engine.Texts.SequenceEqual(shown))
			{
				shown = Engine.Texts.ToList();
				// An empty text list prints "-", which marks that the texts have gone.
				foreach (string text in shown.DefaultIfEmpty("-"))
				{
					Console.WriteLine(frame + ": " + text);
				}
			}
		}
	}

	static void Look()
	{
		foreach (GameObject gameObject in Engine.Objects)
		{
			Vector3 p = gameObject.transform.position;
			string line = gameObject.name + " " + Numbers(p.x, p.y, p.z);
			if (gameObject.GetComponent<Camera>() is Camera camera)
			{
				line += " background " + Numbers(camera.backgroundColor);
			}
			if (gameObject.GetComponent<Renderer>() is Renderer renderer)
			{
				line += " color " + Numbers(renderer.material.color);
			}
			if (gameObject.GetComponent<Animator>() is Animator animator)
			{
				line += " Direction " + animator.GetInteger("Direction");
			}
			if (gameObject.GetComponent<AudioSource>() is AudioSource audio)
			{
				line += audio.isPlaying ? " plays" : " silent";
			}
			Console.WriteLine(line);
		}
	}

	static string Numbers(Color color)
	{
		return Numbers(color.r, color.g, color.b, color.a);
	}

	static string Numbers(params float[] values)
	{
		// Uses at most two decimals in the invariant culture. For example, 0.5 prints as "0.5" and
		// 1 prints as "1".
		return "(" + string.Join(", ", values.Select(v => v.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture))) + ")";
	}
}
