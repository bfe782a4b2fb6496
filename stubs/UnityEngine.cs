// Stand-in for the Unity engine (UnityEngine), which is not rebuilt here: only the members the game's
// scripts call. GUI calls are recorded for the stand-in player (Player.cs), which prints them; the
// sound, vibration and quit calls print what they get.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class Texture
	{
	}

	public class AudioClip
	{
	}

	public class GUIStyle
	{
		public int fontSize;
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float aX, float aY)
		{
			x = aX;
			y = aY;
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float aX, float aY, float aZ)
		{
			x = aX;
			y = aY;
			z = aZ;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float aR, float aG, float aB, float aA)
		{
			r = aR;
			g = aG;
			b = aB;
			a = aA;
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float aX, float aY, float aWidth, float aHeight)
		{
			x = aX;
			y = aY;
			width = aWidth;
			height = aHeight;
		}

		public bool Contains(Vector2 aPoint)
		{
			return aPoint.x >= x && aPoint.x < x + width && aPoint.y >= y && aPoint.y < y + height;
		}

		public override string ToString()
		{
			return (int)x + "," + (int)y + " " + (int)width + "x" + (int)height;
		}
	}

	public class Transform
	{
		public Vector3 position = new Vector3(0.0f, 1.0f, -10.0f);
	}

	public class Camera
	{
		public Transform transform = new Transform();

		public static Camera main = new Camera();
	}

	public enum KeyCode
	{
		Escape,
		Menu
	}

	public enum RuntimePlatform
	{
		LinuxPlayer,
		IPhonePlayer,
		Android
	}

	public static class Screen
	{
		public static int width = 768;
		public static int height = 1024;
	}

	public static class Time
	{
		public static float deltaTime = 0.02f;
	}

	public static class Random
	{
		private static System.Random myRandom = new System.Random();

		// The maximum is excluded, and Range(n, n) is n.
		public static int Range(int aMin, int aMax)
		{
			if (aMax <= aMin)
				return aMin;

			return myRandom.Next(aMin, aMax);
		}
	}

	public static class Input
	{
		public static bool multiTouchEnabled;

		// The touch and the keys the player hands in for the next frame.
		public static Vector2? myTouch;
		public static HashSet<KeyCode> myHeldKeys = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode aKey)
		{
			return myHeldKeys.Contains(aKey);
		}
	}

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static string dataPath = Path.Combine(AppContext.BaseDirectory, "Data");
		public static string persistentDataPath = Path.Combine(AppContext.BaseDirectory, "PersistentData");

		public static bool myQuitting;

		public static void Quit()
		{
			Console.WriteLine("Application.Quit()");
			myQuitting = true;
		}
	}

	public static class AudioSource
	{
		public static void PlayClipAtPoint(AudioClip aClip, Vector3 aPosition, float aVolume)
		{
			Console.WriteLine("AudioSource.PlayClipAtPoint(" + (aClip == null ? "null" : "clip") + ", " + aPosition + ", " + aVolume.ToString(CultureInfo.InvariantCulture) + ")");
		}
	}

	public static class Handheld
	{
		public static void Vibrate()
		{
			Console.WriteLine("Handheld.Vibrate()");
		}
	}

	public enum EventType
	{
		Repaint
	}

	// The player calls OnGUI once a frame, so the event being handled is always that frame's repaint.
	public class Event
	{
		public static Event current = new Event();
		public EventType type = EventType.Repaint;
	}

	public static class GUI
	{
		public static Color color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

		// What the frame drew, the text field that has the keyboard (by its order in the frame),
		// and the text the keyboard hands back to it.
		public static StringBuilder myDrawn = new StringBuilder();
		public static int myKeyboardField = -1;
		public static string myTypedText;
		private static int myTextFieldCount;

		public static void BeginFrame()
		{
			myDrawn.Clear();
			myTextFieldCount = 0;
		}

		private static void Record(string aKind, Rect aRect, string aText)
		{
			myDrawn.Append(aKind + " " + aRect + " \"" + (aText ?? string.Empty).Replace("\n", "\\n") + "\"");
			if (color.a < 1.0f)
				myDrawn.Append(" alpha " + Math.Max(color.a, 0.0f).ToString("0.00", CultureInfo.InvariantCulture));
			myDrawn.Append('\n');
		}

		// A control that the touch lands on uses it up, as Unity's GUI uses up the event.
		private static bool Touched(Rect aRect)
		{
			if (!Input.myTouch.HasValue || !aRect.Contains(Input.myTouch.Value))
				return false;

			Input.myTouch = null;
			return true;
		}

		public static void DrawTexture(Rect aRect, Texture aTexture)
		{
			Record("DrawTexture", aRect, aTexture == null ? "null" : "texture");
		}

		public static void Label(Rect aRect, string aText, GUIStyle aStyle)
		{
			Record("Label", aRect, aText);
		}

		public static string TextField(Rect aRect, string aText, GUIStyle aStyle)
		{
			int tempField = myTextFieldCount++;

			if (Touched(aRect))
				myKeyboardField = tempField;

			if (tempField == myKeyboardField && myTypedText != null)
			{
				aText = myTypedText;
				myTypedText = null;
			}

			Record("TextField", aRect, aText);
			return aText;
		}

		public static bool Button(Rect aRect, string aText, GUIStyle aStyle)
		{
			Record("Button", aRect, aText);
			return Touched(aRect);
		}
	}
}
