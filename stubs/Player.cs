/** <summary>Stand-in for the Unity player: it starts the game, makes each loaded scene's script and runs the lines read.</summary>*/
using System;
using System.Linq;
using UnityEngine;

public static class Player
{
	/** <summary>the script that the loaded scene holds, or null</summary>*/
	public static MonoBehaviour script;

	public static void Main()
	{
		SMGameEnvironment.Instance.SceneManager.LoadLastPlayedLevel();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Console.WriteLine(Pass(line));
		}
	}

	/** <summary>Makes the script that the scene holds, with one skin, and sends it Start.</summary>*/
	public static void Load(string scene)
	{
		GUISkin[] skins = { new GUISkin() };
		script = scene == "Intro" ? new SMDemoIntro { thisGUISkins = skins } : scene.StartsWith("Level") ? new SMDemoLevel { thisGUISkins = skins } : null;
		script?.SendMessage("Start");
	}

	/** <summary>Sends a line such as "NextLevel 3" to the script, or clicks the line's button; then tells what a GUI pass draws.</summary>*/
	public static string Pass(string line)
	{
		string[] words = line.Split(' ');
		if (words.Length == 2 && int.TryParse(words[1], out int number))
		{
			script?.SendMessage(words[0], number);
		}
		else
		{
			GUI.clicked = line;
			script?.SendMessage("OnGUI");
			GUI.clicked = null;
		}
		GUI.labels.Clear();
		script?.SendMessage("OnGUI");
		return Application.loadedLevelName + ":" + string.Concat(GUI.labels.Select(label => " [" + label + "]"));
	}
}
