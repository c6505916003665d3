// Stand-in for the Unity 4 engine, which can't be had here (see README): only the members that src/
// and the player call, doing the engine's plain work. Immediate-mode GUI that records what it draws.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>A named blank placeholder: the art is not here.</summary>
	public class Texture2D
	{
		public string name;
	}

	public class GUIStyle
	{
		public string name = "";
		public int fontSize;

		public static GUIStyle none { get { return new GUIStyle(); } }
	}

	public class GUISkin
	{
		public GUIStyle button = new GUIStyle();
		public GUIStyle[] customStyles;
	}

	public enum EventType { MouseUp, Repaint, Layout }

	/// <summary>The event that the OnGUI pass running now handles; the Motor sets it.</summary>
	public class Event
	{
		public static Event current = new Event();
		public EventType type;
	}

	public static class GUI
	{
		public static GUISkin skin = new GUISkin();
		/// <summary>What the last frame's Repaint pass drew: each texture's name or button's text (and style), with its rect.</summary>
		public static readonly List<string> dibujado = new List<string>();
		/// <summary>The frame's click, until a button takes it.</summary>
		internal static Vector2? clic;

		public static void DrawTexture(Rect position, Texture2D image)
		{
			if (Event.current.type == EventType.Repaint)
			{
				dibujado.Add(image.name + " " + position);
			}
		}

		public static bool Button(Rect position, Texture2D image, GUIStyle style)
		{
			return Button(position, image.name, style);
		}

		/// <summary>True in the MouseUp pass for the first button whose rect holds the frame's click.</summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			if (text != "" && Event.current.type == EventType.Repaint)
			{
				dibujado.Add(text + (style.name == "" ? "" : " [" + style.name + "]") + " " + position);
			}
			if (Event.current.type == EventType.MouseUp && clic.HasValue && position.Contains(clic.Value))
			{
				clic = null;
				return true;
			}
			return false;
		}
	}
}
