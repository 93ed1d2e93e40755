// A plain stand-in for the Unity 4 engine, which is not rebuilt: only the members that the
// game's scripts, the ad stand-in and the example host call. It draws nothing and has no physics
// beyond a hit test; sounds played, levels loaded, URLs opened and quit each print one line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public new string name { get { return gameObject.name; } }
		public string tag { get { return gameObject.tag; } }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Collider collider { get { return gameObject.collider; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class MonoBehaviour : Component
	{
		// Runs the coroutine to its end at once: every wait passes at once.
		public void StartCoroutine (IEnumerator routine)
		{
			while (routine.MoveNext()) { }
		}
	}

	public class GameObject : Object
	{
		// The objects of the scene loaded now, set by the host.
		public static List<GameObject> scene = new List<GameObject>();
		public string tag = "Untagged";
		public List<Component> components = new List<Component>();
		public Transform transform;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}
		public static GameObject Find (string name)
		{
			return scene.FirstOrDefault(go => go.name == name);
		}
		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			return scene.Where(go => go.tag == tag).ToArray();
		}
		// Calls the message method, private or public, on each script of the object.
		public void SendMessage (string method_name)
		{
			foreach (Component component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(method_name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				if (method != null) method.Invoke(component, null);
			}
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = Vector3.one;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class Material
	{
		public Texture mainTexture;
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class AudioSource : Component
	{
		public void PlayOneShot (AudioClip clip)
		{
			Console.WriteLine("sound: " + (clip == null ? "none" : clip.name));
		}
	}

	public class AudioClip : Object
	{
		public float length;
	}

	public class Texture : Object { }

	public class Sprite : Object { }

	public class WaitForSeconds
	{
		public WaitForSeconds (float seconds) { }
	}

	public struct Vector3
	{
		public float x, y, z;
		public static Vector3 one { get { return new Vector3(1, 1, 1); } }

		public Vector3 (float x, float y, float z)
		{
			this.x = x; this.y = y; this.z = z;
		}
		public static Vector3 operator * (Vector3 v, float f)
		{
			return new Vector3(v.x * f, v.y * f, v.z * f);
		}
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		// The upper bound is excluded, as Unity's int Range excludes it.
		public static int Range (int min, int max)
		{
			return generator.Next(min, max);
		}
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static bool has_quit;

		public static void LoadLevel (string name)
		{
			Console.WriteLine("level: " + name);
			loadedLevelName = name;
		}
		public static void OpenURL (string url)
		{
			Console.WriteLine("url: " + url);
		}
		public static void Quit ()
		{
			Console.WriteLine("quit");
			has_quit = true;
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine("log: " + message);
		}
	}

	// Reads the Resources folder that the build copies beside its output: a file found by its
	// name without extension becomes an object of the asked type with that name.
	public static class Resources
	{
		static string folder = Path.Combine(AppContext.BaseDirectory, "Resources");

		static Object make (string file, Type type)
		{
			Object asset = (Object)Activator.CreateInstance(type);
			asset.name = Path.GetFileNameWithoutExtension(file);
			return asset;
		}
		public static Object Load (string path, Type type)
		{
			string directory = Path.GetDirectoryName(Path.Combine(folder, path));
			if (!Directory.Exists(directory)) return null;
			string file = Directory.GetFiles(directory, Path.GetFileName(path) + ".*").FirstOrDefault();
			return file == null ? null : make(file, type);
		}
		public static T Load<T> (string path) where T : Object
		{
			return (T)Load(path, typeof(T));
		}
		public static Object[] LoadAll (string path, Type type)
		{
			string directory = Path.Combine(folder, path);
			if (!Directory.Exists(directory)) return new Object[0];
			return Directory.GetFiles(directory).OrderBy(file => file).Select(file => make(file, type)).ToArray();
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		public static bool mouse_button_down;

		public static bool GetMouseButtonDown (int button)
		{
			return button == 0 && mouse_button_down;
		}
	}

	public struct Ray
	{
		public Vector3 origin;
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public class Camera
	{
		public static Camera main = new Camera();

		// The screen point is taken as the world point.
		public Ray ScreenPointToRay (Vector3 point)
		{
			Ray ray = new Ray();
			ray.origin = point;
			return ray;
		}
	}

	public static class Physics
	{
		// Hits an enabled collider whose object's x,y box, position plus or minus half its
		// localScale, holds the ray's origin.
		public static bool Raycast (Ray ray, out RaycastHit hit)
		{
			hit = new RaycastHit();
			foreach (GameObject go in GameObject.scene) {
				Collider collider = go.collider;
				Transform t = go.transform;
				if (collider != null && collider.enabled
					&& Math.Abs(ray.origin.x - t.position.x) <= t.localScale.x / 2
					&& Math.Abs(ray.origin.y - t.position.y) <= t.localScale.y / 2) {
					hit.collider = collider;
					return true;
				}
			}
			return false;
		}
	}
}
