// Stand-in for the Unity player, the host that runs the game's scripts: it is not rebuilt, and does
// only the host's part. It creates the named MonoBehaviour as a scene would, calls Start once, then
// Update and OnGUI each frame on a 768 x 1024 screen, reads one command a line (tap X Y, type TEXT,
// key NAME, wait SECONDS) and after each command prints what the last frame drew.
// Start: dotnet run --project src -- MainMenu
using System;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public class Player
	{
		public MonoBehaviour myComponent;
		private int myFrame;

		public Player(string aName)
		{
			Type tempType = null;
			foreach (Type tempCandidate in typeof(Player).Assembly.GetTypes())
			{
				if (tempCandidate.Name == aName || tempCandidate.FullName == aName)
					tempType = tempCandidate;
			}

			if (tempType == null || !typeof(MonoBehaviour).IsAssignableFrom(tempType))
				throw new ArgumentException("No MonoBehaviour named " + aName);

			// The field initialisers run here; the scene gives each style a new GUIStyle and each
			// texture and sound a blank placeholder.
			myComponent = (MonoBehaviour)Activator.CreateInstance(tempType);
			foreach (FieldInfo tempField in tempType.GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (tempField.FieldType == typeof(GUIStyle))
					tempField.SetValue(myComponent, new GUIStyle());
				else if (tempField.FieldType == typeof(Texture))
					tempField.SetValue(myComponent, new Texture());
				else if (tempField.FieldType == typeof(AudioClip))
					tempField.SetValue(myComponent, new AudioClip());
			}

			Application.myQuitting = false;
			GUI.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
			GUI.myKeyboardField = -1;
			GUI.myTypedText = null;
		}

		private void Call(string aMethod)
		{
			for (Type tempType = myComponent.GetType(); tempType != null; tempType = tempType.BaseType)
			{
				MethodInfo tempMethod = tempType.GetMethod(aMethod, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (tempMethod != null)
				{
					tempMethod.Invoke(myComponent, null);
					return;
				}
			}
		}

		public void Start()
		{
			Call("Start");
		}

		private void Frame()
		{
			myFrame++;
			GUI.BeginFrame();
			Call("Update");
			Call("OnGUI");
			Input.myTouch = null;
			Input.myHeldKeys.Clear();
		}

		// Runs one command's frames and prints the last one; false once the application has quit.
		public bool Command(string aLine)
		{
			string[] tempWords = aLine.TrimStart().Split(' ', 2);
			string tempArgument = tempWords.Length > 1 ? tempWords[1] : string.Empty;
			int tempFrames = 1;

			if (tempWords[0] == "tap")
			{
				string[] tempXY = tempArgument.Split(' ', StringSplitOptions.RemoveEmptyEntries);
				Input.myTouch = new Vector2(float.Parse(tempXY[0], CultureInfo.InvariantCulture), float.Parse(tempXY[1], CultureInfo.InvariantCulture));
			}
			else if (tempWords[0] == "type")
				GUI.myTypedText = tempArgument;
			else if (tempWords[0] == "key")
				Input.myHeldKeys.Add((KeyCode)Enum.Parse(typeof(KeyCode), tempArgument, true));
			else if (tempWords[0] == "wait")
				tempFrames = Math.Max(1, (int)Math.Ceiling(float.Parse(tempArgument, CultureInfo.InvariantCulture) / Time.deltaTime));
			else
			{
				Console.WriteLine("unknown command: " + aLine);
				return true;
			}

			for (int i = 0; i < tempFrames && !Application.myQuitting; i++)
				Frame();

			Console.Write("# frame " + myFrame + "\n" + GUI.myDrawn);
			return !Application.myQuitting;
		}

		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: dotnet run --project src -- MainMenu");
				return 2;
			}

			Player tempPlayer = new Player(args[0]);
			tempPlayer.Start();

			string tempLine;
			while ((tempLine = Console.ReadLine()) != null)
			{
				if (tempLine.Trim() != string.Empty && !tempPlayer.Command(tempLine))
					break;
			}

			return 0;
		}
	}
}
