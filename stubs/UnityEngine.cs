// Stand-in for the Unity engine (UnityEngine and UnityEngine.SceneManagement), a host program that is
// not rebuilt here: only the members that src/ calls, and Engine, the loop that runs the scripts as
// Unity would. Nothing is drawn or played: what a screen or a speaker would show stays readable
// (AudioSource.isPlaying, Gizmos.cubes).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The engine loop and the host's side of it: the scenes in the build, the objects of the scene
	/// that runs, the pending Invoke calls and the key released this frame.
	/// </summary>
	public static class Engine
	{
		/// <summary>The build settings: scene names by build index.</summary>
		public static List<string> scenes = new List<string>();
		/// <summary>The host's part: builds the objects of the scene of that name.</summary>
		public static Action<string> build;
		/// <summary>A key that the host releases for the next frame.</summary>
		public static KeyCode? keyUp;
		internal static List<GameObject> objects = new List<GameObject>();
		internal static int activeScene;
		static string loading;
		static float time;
		static List<(MonoBehaviour target, string method, float at)> invokes = new List<(MonoBehaviour, string, float)>();

		/// <summary>
		/// Runs one frame of the given length: Start on each running behaviour that has not started,
		/// then Update, then each Invoke whose game time has come. A scene asked for during the frame
		/// ends the objects that ran, and the host builds the new one.
		/// </summary>
		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			MonoBehaviour[] all = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToArray();
			foreach (MonoBehaviour b in all)
				if (Runs(b) && !b.started) { b.started = true; Call(b, "Start"); }
			foreach (MonoBehaviour b in all)
				if (Runs(b) && b.started) Call(b, "Update");
			time += Time.deltaTime;
			for (int next; (next = NextInvoke()) >= 0; )
			{
				var call = invokes[next];
				invokes.RemoveAt(next);
				Call(call.target, call.method);
			}
			keyUp = null;
			if (loading != null)
			{
				string scene = loading;
				loading = null;
				objects.Clear();
				invokes.Clear();
				build(scene);
			}
		}

		/// <summary>Puts the engine and every stand-in back as they are at launch.</summary>
		public static void Reset()
		{
			objects.Clear();
			invokes.Clear();
			time = 0;
			loading = null;
			keyUp = null;
			activeScene = 0;
			PlayerPrefs.DeleteAll();
			Time.timeScale = 1;
			AudioListener.volume = 1;
			Gizmos.cubes.Clear();
			Advertisements.Advertisement.ready = false;
			Advertisements.Advertisement.shown = 0;
			Heyzap.HZInterstitialAd.available = false;
			Heyzap.HZInterstitialAd.shown = 0;
			admob.Admob.instance = new admob.Admob();
			StartApp.StartAppWrapper.shown = 0;
		}

		static bool Runs(MonoBehaviour b)
		{
			return b.enabled && b.gameObject.activeSelf;
		}

		static int NextInvoke()
		{
			int next = -1;
			for (int i = 0; i < invokes.Count; i++)
				if (invokes[i].at <= time && (next < 0 || invokes[i].at < invokes[next].at)) next = i;
			return next;
		}

		internal static void Invoke(MonoBehaviour target, string method, float delay)
		{
			invokes.Add((target, method, time + delay));
		}

		internal static void Load(string scene)
		{
			loading = scene;
			activeScene = scenes.IndexOf(scene);
		}

		/// <summary>Calls the method of that name, private too, with the value if it takes one.</summary>
		internal static void Call(object target, string method, object value = null)
		{
			MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null)
				m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { value }, null);
		}
	}

	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		public string tag;
		public Transform transform;
		public bool activeSelf { get; private set; } = true;
		public GameObject gameObject { get { return this; } }
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>Calls the method on each MonoBehaviour of an active object, as Unity does.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			if (!activeSelf) return;
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToArray())
				Engine.Call(b, methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time)
		{
			Engine.Invoke(this, methodName, time);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;

		/// <summary>A transform here has only a position, so its matrix is a translation.</summary>
		public Matrix4x4 localToWorldMatrix
		{
			get { return new Matrix4x4 { m03 = position.x, m13 = position.y, m23 = position.z }; }
		}
	}

	public struct Vector3
	{
		public float x, y, z;
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return "(" + x.ToString("F1") + ", " + y.ToString("F1") + ", " + z.ToString("F1") + ")";
		}
	}

	public struct Matrix4x4
	{
		public float m03, m13, m23;
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Color32
	{
		public byte r, g, b, a;

		public Color32(byte r, byte g, byte b, byte a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static implicit operator Color(Color32 c)
		{
			return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
		}
	}

	public static class Gizmos
	{
		public static Matrix4x4 matrix;
		public static Color color;
		/// <summary>What the scene view would show: each cube drawn, in its matrix and colour.</summary>
		public static List<(Matrix4x4 matrix, Color color, Vector3 center, Vector3 size)> cubes = new List<(Matrix4x4, Color, Vector3, Vector3)>();

		public static void DrawCube(Vector3 center, Vector3 size)
		{
			cubes.Add((matrix, color, center, size));
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	/// <summary>Saved values, kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key)
		{
			return values.TryGetValue(key, out object v) && v is int i ? i : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static string GetString(string key)
		{
			return values.TryGetValue(key, out object v) && v is string s ? s : "";
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public enum KeyCode
	{
		R = 114
	}

	public static class Input
	{
		public static bool GetKeyUp(KeyCode key)
		{
			return Engine.keyUp == key;
		}
	}

	public static class Application
	{
		public static void LoadLevel(string name)
		{
			Engine.Load(name);
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}
	}

	public class Canvas : Behaviour { }

	public class Animator : Behaviour { }

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Color color;
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class Rigidbody : Component
	{
		public RigidbodyConstraints constraints;
	}

	[Flags]
	public enum RigidbodyConstraints
	{
		None = 0,
		FreezePositionZ = 8,
		FreezePosition = 14,
		FreezeRotation = 112
	}

	public class Collider : Component { }

	public class BoxCollider : Collider
	{
		public Vector3 size;
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class Sprite : Object { }

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public int buildIndex;
	}

	public static class SceneManager
	{
		public static void LoadScene(int sceneBuildIndex)
		{
			Engine.Load(Engine.scenes[sceneBuildIndex]);
		}

		public static Scene GetActiveScene()
		{
			return new Scene { buildIndex = Engine.activeScene };
		}
	}
}
