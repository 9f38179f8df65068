/*
 * Reads commands from standard input and drives the scene loop: the constructor loads scene 0 and
 * runs one frame, then Main prints the scene after each command until input ends or quit is asked.
 * Each frame starts objects once, updates the active ones and sends top-reached triggers. A level
 * asked during a frame is loaded only after that frame ends, and Load empties GameObject.live and
 * the started set before Scenes.Build refills them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Does the Unity player's part for the scripts: loads the scenes, runs their frames and passes on
/// taps, reading `tap NAME`, `wait SECONDS` and `quit` from standard input.
/// </summary>
public class Player
{
	/// <summary>
	/// The fixed length of every frame; wait turns seconds into frames with it, so 1.5 seconds is
	/// Math.Round(15) = 15 frames.
	/// </summary>
	public const float frameSeconds = 0.1f;

	public int scene;

	/// <summary>
	/// Objects that have had Start in the current scene; HashSet.Add returns false for one already
	/// there, so Where(started.Add) yields each object only once.
	/// </summary>
	private readonly HashSet<GameObject> started = new HashSet<GameObject>();

	public Player()
	{
		Load(0);
		// Scene 0's objects get Start here, before Main's first Show.
		Frames(1);
	}

	public static void Main()
	{
		// Set before the constructor runs the first frame, because the scene scripts read it.
		Screen.height = 1080;
		Player player = new Player();
		player.Show();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			player.Run(line);
			// Returns before Show, so nothing is printed after quit.
			if (Application.quitAsked)
			{
				return;
			}
			player.Show();
		}
	}

	public void Run(string command)
	{
		// A count of 2 keeps everything after the first space as the name, so "tap a b" looks for
		// "a b"; an empty line gives words[0] == "" and falls to the help text.
		string[] words = command.Trim().Split(' ', 2);
		if (words[0] == "tap" && words.Length == 2)
		{
			// Only active objects in the scene can be tapped, so prefabs, which are not in
			// GameObject.live, never are.
			GameObject tapped = GameObject.live.FirstOrDefault(o => o.activeSelf && o.name == words[1]);
			if (tapped == null)
			{
				Console.WriteLine("There is no " + words[1] + " here.");
				return;
			}
			tapped.SendMessage("OnMouseDown");
			// One frame lets the tap's effects run, including a scene change it asked for.
			Frames(1);
		}
		else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
		{
			// The seconds were parsed with the invariant culture, so "1.5" means the same
			// everywhere; a bad number falls to the help text, and zero, or anything under 0.05,
			// gives no frames.
			Frames((int)Math.Round(seconds / frameSeconds));
		}
		else if (words[0] == "quit")
		{
			Application.Quit();
		}
		else
		{
			Console.WriteLine("Commands: tap NAME, wait SECONDS, quit");
		}
	}

	/// <summary>
	/// Runs that many frames, and one more after a frame that loaded a scene, so that it has started.
	/// </summary>
	private void Frames(int count)
	{
		bool loaded = false;
		// While the last frame loaded a scene the loop goes on, so Frames(1) that loads a scene
		// runs two frames and the new objects get Start in the second.
		for (int i = 0; i < count || loaded; i++)
		{
			loaded = Frame();
		}
	}

	private bool Frame()
	{
		Time.deltaTime = frameSeconds;
		// A snapshot taken before Start and Update, so an object made during this frame waits
		// until the next one.
		GameObject[] objects = GameObject.live.Where(o => o.activeSelf).ToArray();
		foreach (GameObject o in objects.Where(started.Add))
		{
			o.SendMessage("Start");
		}
		// Rechecked so an object destroyed or deactivated by an earlier Start or Update in this
		// frame gets no Update.
		foreach (GameObject o in objects.Where(o => o.activeSelf && GameObject.live.Contains(o)))
		{
			o.SendMessage("Update");
		}
		// Every frame, each object with a final component gets OnTriggerEnter2D for each live
		// collider at or above its height, not only on entry; the ToArray copies let the handlers
		// remove objects.
		foreach (GameObject top in GameObject.live.Where(o => o.GetComponent<final>() != null).ToArray())
		{
			foreach (Collider2D reached in GameObject.live.Select(o => o.GetComponent<Collider2D>()).Where(c => c != null && c.transform.position.y >= top.transform.position.y).ToArray())
			{
				top.SendMessage("OnTriggerEnter2D", reached);
			}
		}
		if (Application.levelAsked == null)
		{
			return false;
		}
		Load(Application.levelAsked.Value);
		return true;
	}

	private void Load(int level)
	{
		// Cleared first, so a request from the frame that loaded this scene is not acted on again.
		Application.levelAsked = null;
		GameObject.live.Clear();
		started.Clear();
		scene = level;
		Scenes.Build(level);
	}

	public void Show()
	{
		Console.WriteLine("scene " + scene);
		foreach (GameObject o in GameObject.live.Where(o => o.activeSelf))
		{
			GUIText text = o.GetComponent<GUIText>();
			SpriteRenderer sprite = o.GetComponent<SpriteRenderer>();
			// Text wins over a sprite; a sprite at y 4 prints as "objetivo: objetivo at height
			// 4.0", and an object with neither prints its name alone.
			string shows = text != null ? ": " + text.text : sprite != null ? ": " + sprite.sprite.name + " at height " + o.transform.position.y.ToString("0.0", CultureInfo.InvariantCulture) : "";
			Console.WriteLine("  " + o.name + shows);
		}
	}
}
