// A stand-in for the Unity engine, which can't be had here: only the members that the scripts in
// src/ and the host in example/ call. No physics, rendering or sound output; Engine.cs runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// This stub destroys only GameObjects, and does so at once by removing them from
		/// Engine.Objects. Unity also destroys components, and it defers the destruction to the end
		/// of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj is GameObject gameObject)
			{
				Engine.Objects.Remove(gameObject);
			}
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.Objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.name = name;
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		// Calls the method on each of the object's behaviours that has it, as the engine does.
		public void SendMessage(string method, object value = null)
		{
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
			{
				behaviour.Call(method, value);
			}
		}

		public static GameObject Find(string name)
		{
			return Engine.Objects.FirstOrDefault(o => o.name == name);
		}

		/// <summary>
		/// In this stub a tag that no object has gives null. Unity does the same only for a defined
		/// tag and throws for a tag that is not defined.
		/// </summary>
		public static GameObject FindWithTag(string tag)
		{
			return Engine.Objects.FirstOrDefault(o => o.tag == tag);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public Renderer renderer
		{
			get { return gameObject.GetComponent<Renderer>(); }
		}

		public AudioSource audio
		{
			get { return gameObject.GetComponent<AudioSource>(); }
		}

		public Component GetComponent(string typeName)
		{
			return gameObject.components.FirstOrDefault(c => c.GetType().Name == typeName);
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		// Calls the method by reflection, with the value where it takes one; an IEnumerator it returns
		// runs as a coroutine.
		internal void Call(string method, object value)
		{
			MethodInfo info = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			object[] arguments = info?.GetParameters().Length == 1 ? new[] { value } : null;
			if (info?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, arguments, null) is IEnumerator routine)
			{
				StartCoroutine(routine);
			}
		}

		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Run(new Engine.Coroutine { owner = gameObject, routine = routine });
		}
	}

	public class Transform : Component
	{
		public Vector3 position;

		public void Translate(float x, float y, float z)
		{
			position.x += x;
			position.y += y;
			position.z += z;
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;
	}

	public class Collider2D : Component
	{
	}

	public class Animator : Component
	{
		Dictionary<string, int> integers = new Dictionary<string, int>();

		public void SetInteger(string name, int value)
		{
			integers[name] = value;
		}

		public int GetInteger(string name)
		{
			return integers.GetValueOrDefault(name);
		}
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Material
	{
		public Color color = Color.white;
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color gray
		{
			get { return new Color(0.5f, 0.5f, 0.5f, 1); }
		}

		public static Color white
		{
			get { return new Color(1, 1, 1, 1); }
		}

		public static Color Lerp(Color a, Color b, float t)
		{
			t = Math.Clamp(t, 0, 1);
			return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool isPlaying;

		public void Play()
		{
			Console.WriteLine("Play " + clip.name);
			isPlaying = true;
		}
	}

	public class Camera : Component
	{
		public Color backgroundColor;

		public static Camera main
		{
			get { return Engine.Objects.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
		}
	}

	public static class Random
	{
		public static float value
		{
			// NextSingle never returns 1, while Unity's Random.value can.
			get { return System.Random.Shared.NextSingle(); }
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Time
	{
		public static float deltaTime
		{
			get { return Engine.DeltaTime; }
		}
	}

	public static class Input
	{
		public static bool GetKey(string key)
		{
			return Engine.Keys.Contains(key);
		}

		public static bool GetKeyDown(string key)
		{
			return Engine.Keys.Contains(key) && !Engine.LastKeys.Contains(key);
		}

		public static bool GetKeyUp(string key)
		{
			return Engine.LastKeys.Contains(key) && !Engine.Keys.Contains(key);
		}
	}

	public static class Application
	{
		public static string loadedLevelName;

		/// <summary>
		/// This stub only records and prints the name; no scene is loaded, unlike Unity.
		/// </summary>
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Console.WriteLine("LoadLevel " + name);
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	// Where a box is drawn: nothing here reads it.
	public struct Rect
	{
		public Rect(float x, float y, float width, float height)
		{
		}
	}

	public class GUIStyle
	{
	}

	public static class GUI
	{
		public static void Box(Rect position, string text, GUIStyle style)
		{
			Engine.Texts.Add(text);
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
