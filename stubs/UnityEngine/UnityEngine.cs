// Stand-in for the Unity engine, not Unity's code: only the members the scripts call,
// and the few the player uses to drive and read them.
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public string name;
	}

	public class Texture : Object {
	}

	public class AnimationClip : Object {
	}

	public class MonoBehaviour : Object {
	}

	public static class Screen {
		public static int width;
		public static int height;
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Application {
		// the level LoadLevel asked for: the player loads it at the end of the frame
		public static string levelToLoad;

		public static void LoadLevel(string name) {
			levelToLoad = name;
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Vector2 {
		public float x, y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public class GUIStyle {
		public int fontSize;

		public GUIStyle(string styleName) {
		}
	}

	public static class GUI {
		// this frame's click, null when none
		static Vector2? click;
		// what this frame drew
		public static List<(string text, Rect position)> buttons = new List<(string, Rect)>();
		public static List<(Rect position, float angle)> textures = new List<(Rect, float)>();
		internal static float angle;

		// a new frame: Unity resets GUI.matrix for each OnGUI
		public static void Begin(Vector2? frameClick) {
			click = frameClick;
			buttons.Clear();
			textures.Clear();
			angle = 0;
		}

		public static bool Button(Rect position, string text, GUIStyle style) {
			buttons.Add((text, position));
			return click is Vector2 c && c.x >= position.x && c.x < position.x + position.width
				&& c.y >= position.y && c.y < position.y + position.height;
		}

		public static void DrawTexture(Rect position, Texture image) {
			textures.Add((position, angle));
		}
	}

	public static class GUIUtility {
		/// <summary>
		/// This stub ignores the pivot, unlike Unity, which rotates GUI.matrix around it. Here only
		/// the angle adds up until Begin.
		/// </summary>
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint) {
			GUI.angle += angle;
		}
	}

	public class GameObject : Object {
		// the loaded level's objects
		public static List<GameObject> scene = new List<GameObject>();
		public Animation animation;

		public GameObject(string name) {
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name) {
			return scene.Find(o => o.name == name);
		}
	}

	public class Animation {
		public AnimationClip clip;
		public bool isPlaying;

		// plays the clip of that name
		public void Play(string animation) {
			if (clip.name == animation)
				isPlaying = true;
		}
	}
}
