// Stand-in for the Unity engine: the members the scripts call, plus a scene, Start and frames.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		internal static List<GameObject> scene = new();
		string name;
		List<MonoBehaviour> components = new();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name)
		{
			return scene.Find(o => o.name == name);
		}

		// Calls Start, as the engine does before the first frame.
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
			return component;
		}

		public T GetComponent<T>() where T : MonoBehaviour
		{
			return (T)components.Find(c => c is T);
		}
	}

	public class MonoBehaviour
	{
		static List<IEnumerator> routines = new();
		public GameObject gameObject;

		public void StartCoroutine(IEnumerator routine)
		{
			if(routine.MoveNext())
				routines.Add(routine);
		}

		// Plays a frame of scaled seconds, resuming routines whose wait ran out.
		public static void PlayFrame(float seconds)
		{
			foreach(IEnumerator routine in routines.ToArray())
			{
				WaitForSeconds wait = (WaitForSeconds)routine.Current;
				wait.seconds -= seconds;
				if(wait.seconds <= 0 && !routine.MoveNext())
					routines.Remove(routine);
			}
		}

		public static void Destroy(GameObject obj)
		{
			GameObject.scene.Remove(obj);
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

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static int GetInt(string key)
		{
			return ints.GetValueOrDefault(key);
		}
	}
}
