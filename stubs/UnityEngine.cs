// Stand-in for the Unity engine: only the members AAFQMenu calls.
using System;

namespace UnityEngine
{
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}

	public class Object
	{
		// No scenes load here, so every object stays.
		public static void DontDestroyOnLoad(Object target)
		{
		}
	}

	public class MonoBehaviour : Object
	{
	}

	public class GameObject : Object
	{
		public GameObject(string name)
		{
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			return new T();
		}
	}

	public struct Rect
	{
	}

	public class Font
	{
		public Font(string[] names, int size)
		{
		}
	}

	public static class Application
	{
		public static bool isPlaying = true;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
