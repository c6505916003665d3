// Stand-in for the Unity 4 engine, which can't be had here (see README): only the members that src/
// and the player call, doing the engine's plain work. The loop of frames, input, screen and levels.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>The engine's loop, for the player to call: each call runs one frame.</summary>
	public static class Motor
	{
		static readonly HashSet<(GameObject, GameObject)> dentro = new HashSet<(GameObject, GameObject)>();

		/// <summary>Drops the loaded screen's objects, before the next screen is built.</summary>
		public static void NuevaEscena()
		{
			GameObject.escena.Clear();
			dentro.Clear();
			Physics.gravity = new Vector3(0, -9.81f, 0);
			Physics.bajoPuntero = new RaycastHit();
		}

		/// <summary>A tap on a collider at a world point: it is under the pointer and the button goes down.</summary>
		public static void Toca(Collider collider, Vector3 punto)
		{
			Physics.bajoPuntero = new RaycastHit { collider = collider, point = punto };
			Input.botonPulsado = true;
			Cuadro();
		}

		/// <summary>A tap at a screen point in GUI coordinates (top-left origin), where no collider is.</summary>
		public static void Clic(float x, float y)
		{
			Physics.bajoPuntero = new RaycastHit();
			Input.mousePosition = new Vector3(x, Screen.height - y, 0);
			Input.botonPulsado = true;
			GUI.clic = new Vector2(x, y);
			Cuadro();
		}

		/// <summary>A one-finger drag of dx pixels over one frame, then its release.</summary>
		public static void Desliza(float dx)
		{
			Input.toques.Add(new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(dx, 0), deltaTime = Time.deltaTime });
			Cuadro();
			Input.toques.Add(new Touch { phase = TouchPhase.Ended, deltaTime = Time.deltaTime });
			Cuadro();
		}

		public static void Tecla(KeyCode tecla)
		{
			Input.teclas.Add(tecla);
			Cuadro();
		}

		public static void Cuadro()
		{
			List<GameObject> objetos = new List<GameObject>(GameObject.escena);
			foreach (GameObject g in objetos)
			{
				if (g.activeSelf && !g.iniciado)
				{
					g.iniciado = true;
					if (g.animation != null)
					{
						g.animation.ArrancaSola();
					}
					g.SendMessage("Start");
				}
			}
			Collider tocado = Physics.bajoPuntero.collider;
			if (Input.botonPulsado && tocado != null)
			{
				tocado.gameObject.SendMessage("OnMouseDown");
				// NGUI's camera sends OnClick to what was tapped.
				tocado.gameObject.SendMessage("OnClick");
			}
			foreach (GameObject g in objetos)
			{
				if (g.iniciado)
				{
					g.SendMessage("Update");
				}
			}
			foreach (GameObject g in objetos)
			{
				if (g.activeSelf && g.animation != null)
				{
					g.animation.Avanza(Time.deltaTime);
				}
			}
			Disparadores(objetos);
			// OnGUI runs once for each event of the frame: the layout, a click's MouseUp, the repaint.
			GUI.dibujado.Clear();
			EventType[] eventos = GUI.clic.HasValue ? new[] { EventType.Layout, EventType.MouseUp, EventType.Repaint } : new[] { EventType.Layout, EventType.Repaint };
			foreach (EventType tipo in eventos)
			{
				Event.current.type = tipo;
				foreach (GameObject g in objetos)
				{
					if (g.iniciado)
					{
						g.SendMessage("OnGUI");
					}
				}
			}
			GUI.clic = null;
			Input.botonPulsado = false;
			Input.toques.Clear();
			Input.teclas.Clear();
		}

		/// <summary>A rigidbody that moves into a trigger's box (position +/- localScale/2) has OnTriggerEnter sent to the trigger.</summary>
		static void Disparadores(List<GameObject> objetos)
		{
			foreach (GameObject cuerpo in objetos)
			{
				if (cuerpo.rigidbody == null || !cuerpo.activeSelf)
				{
					continue;
				}
				foreach (GameObject disparador in objetos)
				{
					Collider collider = disparador.GetComponent<Collider>();
					if (collider == null || !collider.isTrigger || !disparador.activeSelf)
					{
						continue;
					}
					Vector3 d = cuerpo.transform.position - disparador.transform.position;
					Vector3 medio = disparador.transform.localScale * 0.5f;
					bool esta = Mathf.Abs(d.x) <= medio.x && Mathf.Abs(d.y) <= medio.y && Mathf.Abs(d.z) <= medio.z;
					if (esta && dentro.Add((cuerpo, disparador)))
					{
						disparador.SendMessage("OnTriggerEnter", cuerpo.GetComponent<Collider>());
					}
					else if (!esta)
					{
						dentro.Remove((cuerpo, disparador));
					}
				}
			}
		}
	}

	public static class Time
	{
		public static float deltaTime = 1f / 60;
	}

	public static class Screen
	{
		public static int width;
		public static int height;
	}

	public enum RuntimePlatform { Android }

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.Android;
		/// <summary>The level last asked for and the URL last opened: scenes are not written, so none is loaded, and no browser opens.</summary>
		public static string nivelPedido;
		public static string urlAbierta;

		public static void LoadLevel(string name)
		{
			nivelPedido = name;
		}

		public static void OpenURL(string url)
		{
			urlAbierta = url;
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { Escape }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 deltaPosition;
		public float deltaTime;
	}

	/// <summary>What the frame's input holds; the Motor sets it for one frame.</summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		internal static bool botonPulsado;
		internal static readonly List<Touch> toques = new List<Touch>();
		internal static readonly List<KeyCode> teclas = new List<KeyCode>();

		public static int touchCount { get { return toques.Count; } }

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && botonPulsado;
		}

		public static Touch GetTouch(int index)
		{
			return toques[index];
		}

		public static bool GetKey(KeyCode key)
		{
			return teclas.Contains(key);
		}
	}
}
