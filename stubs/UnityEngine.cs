// Stand-in for the Unity engine, which is not rebuilt here: only what src/ and example.cs call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
}
public class MonoBehaviour : Component {}
public class SpriteRenderer : Component {}

public class GameObject {
	public Transform transform = new();
	List<Component> components = new();
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public T AddComponent<T>() where T : Component, new() {
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}
}

public class Transform {
	public Vector3 localScale = new Vector3(1, 1, 1);
	public Vector3 localPosition;
}

public struct Vector3 {
	public float x, y, z;
	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public override string ToString() => $"({x}, {y}, {z})";
}

public enum ScreenOrientation { Portrait, LandscapeLeft }
public static class Screen {
	// The device's size, set by the host.
	public static int width, height;
	public static ScreenOrientation orientation;
}

public enum KeyCode { Escape }
public static class Input {
	// Keys the host reports as gone down this frame.
	public static HashSet<KeyCode> keysDownThisFrame = new();
	public static bool GetKeyDown(KeyCode key) => keysDownThisFrame.Contains(key);
}

public class Camera {
	public static Camera main = new();
	// At the origin, one world unit a pixel.
	public Vector3 WorldToScreenPoint(Vector3 p) => new Vector3(Screen.width / 2f + p.x, Screen.height / 2f + p.y, p.z);
}
