// Unity 엔진의 대역(stand-in): 실제 엔진이 아니라, 이 프로젝트의 스크립트와 시작 프로그램, 테스트가 부르는 것만 담았다.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform { get{ return gameObject.transform; } }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject {
		public Transform transform = new Transform();
		private List<Component> m_Components = new List<Component>();

		public T AddComponent<T>() where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			m_Components.Add(c);
			return c;
		}

		public Component GetComponent(Type type) { return m_Components.Find(c => type.IsInstanceOfType(c)); }
	}

	public class Transform {
		public Vector3 position;
		// 대역의 transform은 회전하지 않으므로 방향을 그대로 돌려준다
		public Vector3 TransformDirection(Vector3 direction) { return direction; }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero { get{ return new Vector3(0, 0, 0); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
	}

	public struct Rect {
		/// <summary>
		/// The stub discards all arguments; Unity's Rect stores position and size.
		/// </summary>
		public Rect(float x, float y, float width, float height) {
		}
	}

	public static class Screen {
		public static int width, height;
	}

	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public class Animation : Component {
		private string sPlaying;
		/// <summary>
		/// Play just records the name, so IsPlaying holds with no clip added; Unity needs the clip.
		/// </summary>
		public void Play(string animation) { sPlaying = animation; }
		public bool IsPlaying(string name) { return sPlaying == name; }
	}
}
