// Stands in for the Unity engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject = new GameObject();
		/// <summary>
		/// Does nothing here, unlike Unity, which keeps the object across scene loads.
		/// </summary>
		public void DontDestroyOnLoad(object target) { }
		public void StartCoroutine(IEnumerator routine)
		{
			// Runs the whole coroutine at once and ignores what it yields, unlike Unity, which
			// resumes it across frames.
			while (routine.MoveNext()) { }
		}
		public void SendMessage(string name)
		{
			GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	}
	public class GameObject {
		public Transform transform = new Transform();
		public Renderer renderer = new Renderer();
	}
	public class Transform { public Vector3 localPosition; }
	public class Renderer { public Material material = new Material(); }
	public class Material { public Texture2D mainTexture; }
	public enum TextureFormat { ARGB32 }
	public class Texture2D {
		public byte[] bytes;
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) { }
	}
	public record struct Vector3(float x, float y, float z);
	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
	}
	public static class Application {
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
	}
	public class WWWForm {
		public Dictionary<string, string> fields = new Dictionary<string, string>();
		public void AddField(string name, string value) { fields[name] = value; }
	}
	public class WWW {
		static HttpClient client = new HttpClient();
		public string text;
		public string error;
		public bool isDone = true;
		HttpContent content;
		/// <summary>
		/// Blocks until the response arrives, unlike Unity's WWW, which loads in the background.
		/// </summary>
		public WWW(string url, WWWForm form = null)
		{
			try
			{
				HttpResponseMessage response = (form == null ? client.GetAsync(url) : client.PostAsync(url, new FormUrlEncodedContent(form.fields))).Result;
				content = response.EnsureSuccessStatusCode().Content;
				text = content.ReadAsStringAsync().Result;
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}
		public void LoadImageIntoTexture(Texture2D texture) { texture.bytes = content.ReadAsByteArrayAsync().Result; }
		public void Dispose() { }
	}
}
