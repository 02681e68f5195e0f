// Stand-in for Unity's scene objects: no rendering, each object only knows its name, whether it
// is shown and the components added to it.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject
	{
		public string name { get; set; }
		public bool activeSelf { get; private set; } = true;

		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			PlayerLoop.scene.Add(this);
		}

		public static GameObject Find(string name)
		{
			return PlayerLoop.scene.Find(item => item.activeSelf && item.name == name);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(item => item is T);
		}

		public Renderer renderer
		{
			get { return GetComponent<Renderer>(); }
		}

		public AudioSource audio
		{
			get { return GetComponent<AudioSource>(); }
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
	}

	public class Renderer : Component
	{
		public Material material { get; } = new Material();
	}

	public class Material
	{
		public Texture mainTexture { get; set; }
	}

	/// <summary>
	/// Blank placeholder art: a texture with a name and nothing to draw.
	/// </summary>
	public class Texture
	{
		public string name { get; set; }
	}

	public class AudioSource : Component
	{
		public void Play()
		{
			System.Console.WriteLine("sound: " + gameObject.name);
		}
	}
}
