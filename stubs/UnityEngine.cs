/*
 * Stand-in for the Unity engine, the host program: only the types and members that the scripts
 * call, plus Engine, the host part that the example and the tests drive in Unity's place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Sends OnDisable then OnDestroy to each awake component; a GameObject takes the objects
		/// under it along, and all of them leave the loop.
		/// </summary>
		public static void Destroy(Object obj)
		{
			GameObject target = obj as GameObject;
			if (target == null)
			{
				Engine.DestroyComponent((MonoBehaviour)obj);
				return;
			}
			foreach (GameObject gameObject in Engine.objects.ToArray())
			{
				for (Transform t = gameObject.transform; t != null; t = t.parent)
				{
					if (t == target.transform)
					{
						Engine.objects.Remove(gameObject);
						Array.ForEach(gameObject.components.ToArray(), Engine.DestroyComponent);
						break;
					}
				}
			}
		}

		/// <summary>
		/// The newest live component of the type, or null.
		/// </summary>
		public static T FindObjectOfType<T>() where T : Object
		{
			return Engine.Live().FindLast(c => c is T) as T;
		}
	}

	public class GameObject : Object
	{
		public Transform transform = new Transform();
		internal List<MonoBehaviour> components = new List<MonoBehaviour>();

		public GameObject()
		{
			this.transform.gameObject = this;
			Engine.objects.Add(this);
		}

		/// <summary>
		/// As a scene does, the component wakes at the next level load, so its fields can be set first.
		/// </summary>
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			this.components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return this.gameObject.transform; }
		}
	}

	public class Transform : Component
	{
		public Transform parent;
		public Vector3 position;

		public void Translate(Vector3 translation)
		{
			this.position = new Vector3(this.position.x + translation.x, this.position.y + translation.y, this.position.z + translation.z);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awake;
		internal bool destroyed;
		internal List<IEnumerator> coroutines = new List<IEnumerator>();

		/// <summary>
		/// Runs the routine to its first yield now; Engine.Step resumes it once a frame.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				this.coroutines.Add(routine);
			}
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork
	}

	public static class Application
	{
		public static string loadedLevelName = string.Empty;
		public static NetworkReachability internetReachability = NetworkReachability.NotReachable;
	}

	/// <summary>
	/// Lasts one frame: there is no clock.
	/// </summary>
	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds)
		{
		}
	}

	/// <summary>
	/// The host part: loads levels, steps frames and sends Unity's messages by name.
	/// </summary>
	public static class Engine
	{
		internal static List<GameObject> objects = new List<GameObject>();

		public static void LoadLevel(string name)
		{
			Application.loadedLevelName = name;
			List<MonoBehaviour> awake = Engine.Live().FindAll(c => c.awake);
			foreach (MonoBehaviour component in Engine.Live())
			{
				if (!component.awake)
				{
					component.awake = true;
					Engine.Send(component, "Awake");
					Engine.Send(component, "OnEnable");
				}
			}
			awake.ForEach(c => Engine.Send(c, "OnLevelWasLoaded"));
		}

		/// <summary>
		/// One frame: Update on each enabled component, then each running coroutine resumes once.
		/// </summary>
		public static void Step()
		{
			foreach (MonoBehaviour component in Engine.Live())
			{
				if (component.enabled)
				{
					Engine.Send(component, "Update");
				}
			}
			foreach (MonoBehaviour component in Engine.Live())
			{
				foreach (IEnumerator routine in component.coroutines.ToArray())
				{
					if (component.destroyed || !routine.MoveNext())
					{
						component.coroutines.Remove(routine);
					}
				}
			}
		}

		public static void Pause(bool pauseStatus)
		{
			Engine.Live().ForEach(c => Engine.Send(c, "OnApplicationPause", pauseStatus));
		}

		internal static List<MonoBehaviour> Live()
		{
			List<MonoBehaviour> live = new List<MonoBehaviour>();
			objects.ForEach(o => live.AddRange(o.components));
			return live;
		}

		internal static void DestroyComponent(MonoBehaviour component)
		{
			Engine.Send(component, "OnDisable");
			Engine.Send(component, "OnDestroy");
			component.destroyed = true;
			component.gameObject.components.Remove(component);
		}

		/// <summary>
		/// Reaches the script's own method of that name, private ones too, while it is awake and alive.
		/// </summary>
		private static void Send(MonoBehaviour component, string message, params object[] args)
		{
			MethodInfo method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null && component.awake && !component.destroyed)
			{
				method.Invoke(component, method.GetParameters().Length == 0 ? null : args);
			}
		}
	}
}
