// A stand-in for the Unity engine's frame loop, which the host in example/ drives: a frame of 0.02 s
// runs Start, Update, the coroutines and OnGUI of the scene's behaviours, as the engine does.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		public const float DeltaTime = 0.02f;
		public static readonly List<GameObject> Objects = new List<GameObject>();
		public static readonly List<string> Texts = new List<string>();
		internal static string[] Keys = new string[0];
		internal static string[] LastKeys = new string[0];
		static List<Coroutine> coroutines = new List<Coroutine>();
		static int frame;

		internal class Coroutine
		{
			public GameObject owner;
			public IEnumerator routine;
			public float wait;
			public int frame;
		}

		// Runs the coroutine at once to its first yield; the frames after this one run the rest.
		internal static void Run(Coroutine coroutine)
		{
			coroutine.frame = frame;
			if (Step(coroutine))
			{
				coroutines.Add(coroutine);
			}
		}

		static bool Step(Coroutine coroutine)
		{
			if (!coroutine.routine.MoveNext())
			{
				return false;
			}
			coroutine.wait = coroutine.routine.Current is WaitForSeconds wait ? wait.seconds : 0;
			return true;
		}

		// Calls Start once on each behaviour that has not started yet.
		public static void Start()
		{
			foreach (MonoBehaviour behaviour in Objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>()))
			{
				if (!behaviour.started)
				{
					behaviour.started = true;
					behaviour.Call("Start", null);
				}
			}
		}

		public static void Frame(params string[] keys)
		{
			LastKeys = Keys;
			Keys = keys;
			Start();
			Send("Update");
			foreach (Coroutine coroutine in coroutines.ToList())
			{
				// A coroutine ends with its object, or when it runs out.
				if (!Objects.Contains(coroutine.owner) || coroutine.frame != frame && (coroutine.wait -= DeltaTime) <= 0 && !Step(coroutine))
				{
					coroutines.Remove(coroutine);
				}
			}
			Texts.Clear();
			Send("OnGUI");
			frame++;
		}

		static void Send(string method)
		{
			foreach (GameObject gameObject in Objects.ToList())
			{
				if (Objects.Contains(gameObject))
				{
					gameObject.SendMessage(method);
				}
			}
		}

		public static void Clear()
		{
			Objects.Clear();
			coroutines.Clear();
			Texts.Clear();
			Keys = LastKeys = new string[0];
			Application.loadedLevelName = null;
		}
	}
}
