/** <summary>Stand-in for the Unity engine: it renders nothing and writes what the engine would do on standard output.</summary>*/
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void Instantiate(Object original)
		{
			Console.WriteLine("Instantiate " + original.name);
		}
	}

	public static class Resources
	{
		/** <summary>Prefabs are engine art that is not here: a blank placeholder named by its path.</summary>*/
		public static Object Load(string path)
		{
			return new Object { name = path };
		}
	}

	public class MonoBehaviour
	{
		/** <summary>Calls the named method, private ones too, with the value where it takes one.</summary>*/
		public void SendMessage(string methodName, object value = null)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
		}
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}

	public class GUISkin
	{
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height)
		{
		}
	}

	public static class GUI
	{
		public static GUISkin skin;
		/** <summary>labels of the buttons drawn in this pass</summary>*/
		public static List<string> labels = new List<string>();
		/** <summary>label of the button clicked in this pass</summary>*/
		public static string clicked;

		public static bool Button(Rect position, string text)
		{
			labels.Add(text);
			return text == clicked;
		}
	}

	public static class Screen
	{
		public static int width = 1920, height = 1080;
	}

	public static class Application
	{
		public static string loadedLevelName;

		/** <summary>Loads the scene at once and lets the player know.</summary>*/
		public static void LoadLevel(string name)
		{
			Console.WriteLine("LoadLevel " + name);
			loadedLevelName = name;
			Player.Load(name);
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}
}
