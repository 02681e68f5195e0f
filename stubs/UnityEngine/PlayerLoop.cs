// Stand-in for Unity's player loop, time, input and level loading. The host builds each scene
// through buildScene and steps the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		internal class Coroutine
		{
			public IEnumerator routine;
			public float wait;
		}

		public static Action<string> buildScene;
		public static readonly List<GameObject> scene = new List<GameObject>();

		private static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static string levelToLoad;

		public static void LoadScene(string levelName)
		{
			levelToLoad = null;
			scene.Clear();
			coroutines.Clear();
			buildScene(levelName);
		}

		public static void RunFrame(float deltaTime, bool mouseButtonUp)
		{
			Time.deltaTime = deltaTime;
			Input.mouseButtonUp = mouseButtonUp;
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			foreach (GameObject item in scene)
			{
				if (item.activeSelf) {behaviours.AddRange(item.components.OfType<MonoBehaviour>());}
			}
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (!behaviour.started) {behaviour.started = true; behaviour.Call("Start");}
			}
			foreach (MonoBehaviour behaviour in behaviours) {behaviour.Call("Update");}
			// Coroutines here belong to no object and run on after its object is hidden; Unity
			// stops a GameObject's coroutines when it is deactivated.
			foreach (Coroutine coroutine in coroutines.ToArray())
			{
				coroutine.wait -= deltaTime;
				if (coroutine.wait <= 0) {coroutines.Remove(coroutine); Resume(coroutine);}
			}
			if (levelToLoad != null) {LoadScene(levelToLoad);}
		}

		internal static void Resume(Coroutine coroutine)
		{
			if (coroutine.routine.MoveNext())
			{
				WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
				coroutine.wait = wait != null ? wait.seconds : 0;
				coroutines.Add(coroutine);
			}
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public static class Input
	{
		internal static bool mouseButtonUp;

		public static bool GetMouseButtonUp(int button)
		{
			// Only button 0 ever reports a release; Unity also reports buttons 1 and 2.
			return button == 0 && mouseButtonUp;
		}
	}

	public static class Application
	{
		public static void LoadLevel(string name)
		{
			PlayerLoop.levelToLoad = name;
		}
	}

	public static class Random
	{
		private static readonly System.Random generator = new System.Random();

		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
