// The player example: it does Unity's part for the scripts in src/ and no more. It builds a screen's
// objects as its Unity scene would hold them, runs frames, and takes the commands typed on standard
// input, printing after each what a person would now see. It also stands in for the AR camera and
// tracker: "lamina NAME" and "pierde" are the camera finding and losing a sheet.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;

public partial class Jugador
{
	const string ayuda = "commands: toca NAME [x y z], clic X Y, desliza DX, tecla Escape, lamina NAME, pierde, cuadros N";
	readonly Dictionary<GameObject, Dictionary<string, string>> antes = new Dictionary<GameObject, Dictionary<string, string>>();
	string gravedad;
	/// <summary>What the screen shows once built: its objects, the commands, then its first frame.</summary>
	public readonly string inicio;

	public static void Main(string[] args)
	{
		Jugador jugador;
		try
		{
			jugador = new Jugador(args.Length > 0 ? args[0] : "");
		}
		catch (ArgumentException e)
		{
			Console.WriteLine(e.Message);
			return;
		}
		Console.Write(jugador.inicio);
		string linea;
		while ((linea = Console.ReadLine()) != null)
		{
			Console.Write(jugador.Ejecuta(linea));
		}
	}

	/// <summary>Builds the screen on a 720x1280 portrait screen, with no sheet in view, and runs its first frame.</summary>
	public Jugador(string pantalla)
	{
		Motor.NuevaEscena();
		Screen.width = 720;
		Screen.height = 1280;
		Globales.activado = false;
		Globales.desaparecer = false;
		Globales.NombreLaminaCaptura = null;
		if (!pantallas.ContainsKey(pantalla))
		{
			throw new ArgumentException("screens: " + string.Join(", ", pantallas.Keys));
		}
		pantallas[pantalla]();
		Motor.Cuadro();
		inicio = "objects: " + string.Join(", ", GameObject.escena.ConvertAll(g => g.name)) + "\n" + ayuda + "\n" + Muestra();
	}

	public string Ejecuta(string linea)
	{
		string[] p = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		try
		{
			switch (p.Length == 0 ? "" : p[0])
			{
				case "toca":
					GameObject tocado = GameObject.Find(p[1]);
					if (tocado == null || tocado.GetComponent<Collider>() == null)
					{
						return "nothing to tap named " + p[1] + "\n";
					}
					Motor.Toca(tocado.GetComponent<Collider>(), p.Length > 4 ? new Vector3(Numero(p[2]), Numero(p[3]), Numero(p[4])) : tocado.transform.position);
					break;
				case "clic":
					Motor.Clic(Numero(p[1]), Numero(p[2]));
					break;
				case "desliza":
					Motor.Desliza(Numero(p[1]));
					break;
				case "tecla":
					Motor.Tecla(Enum.Parse<KeyCode>(p[1]));
					break;
				case "lamina":
					Globales.NombreLaminaCaptura = p[1];
					Globales.activado = true;
					Globales.desaparecer = false;
					Motor.Cuadro();
					break;
				case "pierde":
					Globales.activado = false;
					Globales.desaparecer = true;
					Motor.Cuadro();
					break;
				case "cuadros":
					for (int i = int.Parse(p[1]); i > 0; i--)
					{
						Motor.Cuadro();
					}
					break;
				default:
					return "unknown command '" + linea + "'; " + ayuda + "\n";
			}
		}
		catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException)
		{
			return "bad command '" + linea + "'; " + ayuda + "\n";
		}
		return Muestra();
	}

	static float Numero(string texto)
	{
		return float.Parse(texto, CultureInfo.InvariantCulture);
	}

	/// <summary>The GUI of the last frame, then each change in the scene since the last call.</summary>
	string Muestra()
	{
		StringBuilder salida = new StringBuilder();
		foreach (string dibujo in GUI.dibujado)
		{
			salida.AppendLine("gui " + dibujo);
		}
		foreach (GameObject g in GameObject.escena)
		{
			Dictionary<string, string> ahora = Estado(g), previo;
			// On the first call, what differs from a plain object at rest is shown.
			if (!antes.TryGetValue(g, out previo))
			{
				previo = new Dictionary<string, string> { { "active", "True" }, { "position", "(0, 0, 0)" }, { "scale", "(1, 1, 1)" } };
			}
			foreach (KeyValuePair<string, string> par in ahora)
			{
				if (!previo.ContainsKey(par.Key) || previo[par.Key] != par.Value)
				{
					salida.AppendLine(g.name + ": " + par.Key + " " + par.Value);
				}
			}
			foreach (string clave in previo.Keys)
			{
				if (!ahora.ContainsKey(clave))
				{
					salida.AppendLine(g.name + ": " + clave + " stopped");
				}
			}
			antes[g] = ahora;
		}
		if (Application.nivelPedido != null)
		{
			salida.AppendLine("level " + Application.nivelPedido);
		}
		if (Application.urlAbierta != null)
		{
			salida.AppendLine("opens " + Application.urlAbierta);
		}
		Application.nivelPedido = null;
		Application.urlAbierta = null;
		if (gravedad != null && gravedad != Physics.gravity.ToString())
		{
			salida.AppendLine("Physics.gravity " + Physics.gravity);
		}
		gravedad = Physics.gravity.ToString();
		return salida.ToString();
	}

	static Dictionary<string, string> Estado(GameObject g)
	{
		Dictionary<string, string> estado = new Dictionary<string, string>();
		estado["active"] = g.activeSelf.ToString();
		estado["position"] = g.transform.position.ToString();
		estado["scale"] = g.transform.localScale.ToString();
		if (g.animation != null)
		{
			foreach (AnimationState clip in g.animation)
			{
				if (g.animation.IsPlaying(clip.name))
				{
					estado["clip " + clip.name] = "playing at speed " + clip.speed.ToString(CultureInfo.InvariantCulture);
				}
			}
		}
		if (g.GetComponent<UISprite>() != null)
		{
			estado["sprite"] = g.GetComponent<UISprite>().spriteName;
		}
		if (g.GetComponent<UILabel>() != null)
		{
			estado["text"] = g.GetComponent<UILabel>().text;
		}
		if (g.particleSystem != null)
		{
			estado["particles playing"] = g.particleSystem.isPlaying.ToString();
		}
		if (g.rigidbody != null)
		{
			estado["isKinematic"] = g.rigidbody.isKinematic.ToString();
			estado["useGravity"] = g.rigidbody.useGravity.ToString();
		}
		return estado;
	}
}
