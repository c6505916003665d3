// The player's screens: each builds the objects that its Unity scene holds, with the names that the
// scripts look up, each script on its object with its public fields wired. No other logic.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public partial class Jugador
{
	/// <summary>
	/// Maps the screen name given as the first argument to the method that builds it. Jugador's
	/// constructor runs the chosen one on an emptied scene and lists these keys when the name is
	/// unknown.
	/// </summary>
	static readonly Dictionary<string, Action> pantallas = new Dictionary<string, Action>
	{
		{ "menu", Menu }, { "cargando", Cargando }, { "instrucciones", Instrucciones }, { "portada", Portada },
		{ "libros", Libros }, { "bosque", Bosque }, { "casa", Casa }, { "baul", Baul }, { "planta", Planta },
		{ "cuerpo", Cuerpo }, { "laberinto", Laberinto },
	};

	/// <summary>The object of that name, made if the scene has none yet.</summary>
	static GameObject O(string nombre)
	{
		// Searches every object, active or not, unlike GameObject.Find, so a builder can still
		// wire an object it deactivates. If two objects share a name, the first wins. A missing
		// object is made and joins the scene through its constructor, so later calls return it.
		return GameObject.escena.Find(g => g.name == nombre) ?? new GameObject(nombre);
	}

	/// <summary>Adds the component to the named object; its texture fields get blank textures named after the field.</summary>
	static T Pon<T>(string objeto) where T : Component, new()
	{
		T componente = O(objeto).AddComponent<T>();
		// Only public fields whose type is exactly Texture2D are filled, and arrays are not, so
		// those get Texturas. A field named textoAbuela therefore shows up as textoAbuela in the
		// printed GUI.
		foreach (FieldInfo campo in typeof(T).GetFields())
		{
			if (campo.FieldType == typeof(Texture2D))
			{
				campo.SetValue(componente, new Texture2D { name = campo.Name });
			}
		}
		return componente;
	}

	static Texture2D[] Texturas(string campo, int cuantas)
	{
		Texture2D[] texturas = new Texture2D[cuantas];
		for (int i = 0; i < cuantas; i++)
		{
			// Texturas("paginas", 3) names them paginas[0], paginas[1] and paginas[2].
			texturas[i] = new Texture2D { name = campo + "[" + i + "]" };
		}
		return texturas;
	}

	/// <summary>Gives the object an Animation with these clips, each one second long.</summary>
	static Animation Clips(string objeto, params string[] nombres)
	{
		Animation animacion = O(objeto).AddComponent<Animation>();
		foreach (string nombre in nombres)
		{
			// At speed 1 and the Motor's 1/60 s frames, a clip stops and rewinds after about 60
			// frames. Call Clips once per object, because a second Animation is hidden behind the
			// first that the animation property returns.
			animacion.AddClip(new AnimationClip { name = nombre, length = 1 }, nombre);
		}
		return animacion;
	}

	/// <summary>An object that a tap can hit.</summary>
	static GameObject Tocable(string nombre)
	{
		Pon<Collider>(nombre);
		return O(nombre);
	}

	static void Menu()
	{
		Pon<InterfaceLoadingBotones>("Menu");
	}

	static void Cargando()
	{
		Pon<InterfaceLoading>("Cargando").escena = "Greenland1";
	}

	static void Instrucciones()
	{
		Pon<InterfaceInstrucciones>("Instrucciones").paginas = Texturas("paginas", 3);
	}

	static void Portada()
	{
		Tocable("click1").AddComponent<click1>();
		Tocable("click2").AddComponent<click2>();
	}

	static void Libros()
	{
		Pon<GuiLibros>("Libros");
	}

	static void Bosque()
	{
		Pon<Camera>("Main Camera");
		Pon<ParticleSystem>("Destellos");
		Pon<Particulas>("Main Camera").particulas = O("Destellos");
		Pon<OcultarInterfaz>("Main Camera").activo = O("PanelInterfaz");
		Clips("Nina", "Lazo Accion", "Palmera Accion", "Cremallera Accion", "Arbusto1 Accion", "Arbusto2 Accion",
			"Hierba1 Accion", "Hierba2 Accion", "Boton1 Accion", "Boton2 Accion", "Nina Reposo");
		Pon<VelocidadAnimaciones>("Nina");
		O("Saco");
		InterfazTL2 interfaz = Pon<InterfazTL2>("Interfaz");
		// Style 0 is named unfinished, style 1 finished, and styles 2 to 6 are blank. GUI.Button
		// prints a non-blank style name in brackets, so the output tells buttons drawn with the
		// first two styles apart.
		interfaz.skinTodo = new GUISkin { customStyles = new GUIStyle[7] };
		for (int i = 0; i < 7; i++)
		{
			interfaz.skinTodo.customStyles[i] = new GUIStyle { name = i == 0 ? "unfinished" : i == 1 ? "finished" : "" };
		}
		foreach (string nombre in new[] { "ColliderPalmera", "ColliderLazos", "ColliderCremallera", "ColliderArbusto1",
			"ColliderArbusto2", "ColliderHierba1", "ColliderHierba2", "ColliderBoton1", "ColliderBoton2" })
		{
			ClickNinaBosque click = Tocable(nombre).AddComponent<ClickNinaBosque>();
			click.objetoInterfaz = O("Interfaz");
			click.Nina = O("Nina");
			click.TamanoSaco = O("Saco");
			click.Particulas = O("Destellos");
		}
		Tocable("colisionSuelo");
	}

	static void Casa()
	{
		Clips("Nina", "NinaAccion", "Nina");
		// ClickAbuela's Start uses GameObject.Find to get Nina and takes its ClickNina, so Nina
		// must be active and carry ClickNina before the first frame. Its two captions are named
		// textosNina[0] and textosNina[1].
		Tocable("Nina").AddComponent<ClickNina>().textosNina = Texturas("textosNina", 2);
		Tocable("Abuela");
		Pon<ClickAbuela>("Abuela");
		Clips("Ovillos", "OvillosAccion", "Ovillos");
		Tocable("Ovillos").AddComponent<ClickOvillos>();
	}

	static void Baul()
	{
		Clips("Baul", "Baul", "Baul Accion");
		Tocable("Baul");
		AnimaBaul baul = Pon<AnimaBaul>("Baul");
		baul.baulPadre = O("Baul");
		baul.nina = O("Nina");
		Clips("Nina", "Nina Andar", "Nina Vista", "Nina Bucle");
		Tocable("Nina").AddComponent<AnimaNina>().nina = O("Nina");
		Clips("Macetas", "Macetas");
		Tocable("Macetas").AddComponent<AnimaMacetas>().macetaPadre = O("Macetas");
		// The scene's own clip plays by itself.
		Clips("Escena", "Escena").clip = new AnimationClip { name = "Escena" };
		Pon<EscenaReposo>("Escena");
	}

	static void Planta()
	{
		Clips("Planta", "CrecimientoPlanta1", "CrecimientoPlanta2", "CrecimientoPlanta3", "CrecimientoPlanta4");
		Pon<VelocidadAnimacionesPlanta>("Planta");
		// One icon for each challenge, named after the sprite it shows first.
		for (int i = 0; i <= 22; i += 2)
		{
			// The format "00" pads to two digits: i = 0 gives botones_00 and i = 22 gives
			// botones_22, twelve icons in all.
			string sprite = "botones_" + i.ToString("00");
			Tocable(sprite).AddComponent<UISprite>().spriteName = sprite;
			Pon<Iconomalbien>(sprite).padre = O("Planta");
		}
	}

	static void Cuerpo()
	{
		Pon<UILabel>("Etiqueta");
		foreach (string parte in new[] { "Head", "Torso", "Arm", "Back", "Hand", "Leg", "Feet", "Bottom" })
		{
			Tocable(parte).AddComponent<ParteCuerpo>().font = O("Etiqueta");
		}
		// Each region's particle objects are named after the field that holds them.
		Particles particulas = Pon<Particles>("Cuerpo");
		// DeclaredOnly keeps out inherited fields. Without it, the public gameObject field from
		// Component, also a GameObject, would be overwritten with a new object named gameObject.
		foreach (FieldInfo campo in typeof(Particles).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			if (campo.FieldType == typeof(GameObject))
			{
				campo.SetValue(particulas, O(campo.Name));
			}
		}
		string[] capas = { "Musculos", "Huesos", "Organos" };
		for (int i = 0; i < 3; i++)
		{
			Tocable(capas[i]).AddComponent<UISprite>().spriteName = capas[i] + "_off";
			CambioCapa boton = Pon<CambioCapa>(capas[i]);
			boton.CapaActiva = O("CapaActiva");
			boton.capa1 = O("capa1");
			boton.capa2 = O("capa2");
			// Each button points to the other two layers in turn. For i = 0 (Musculos) they are
			// Huesos and Organos. For i = 2, (2 + 1) % 3 = 0 and (2 + 2) % 3 = 1 give Musculos and
			// Huesos.
			boton.Interfaz1 = O(capas[(i + 1) % 3]);
			boton.Interfaz2 = O(capas[(i + 2) % 3]);
			boton.nombreSprite = capas[i] + "_on";
			boton.cambioNombre1off = capas[(i + 1) % 3] + "_off";
			boton.cambioNombre2off = capas[(i + 2) % 3] + "_off";
		}
		// These are deactivated only after wiring, so O still reaches them. Until they are
		// activated, the Motor gives them no Start, Update or OnGUI, and GameObject.Find does not
		// see them.
		O("CapaActiva").SetActive(false);
		O("capa2").SetActive(false);
	}

	static void Laberinto()
	{
		Pon<Camera>("Main Camera");
		Clips("Antonia", "andar", "reposo");
		// The Motor's trigger check only considers objects with a Rigidbody, so Antonia and the
		// twelve boxes below are the ones that can enter Meta.
		Tocable("Antonia").AddComponent<Rigidbody>();
		RaycastLaberinto caminante = Pon<RaycastLaberinto>("Antonia");
		caminante.camara = O("Main Camera").GetComponent<Camera>();
		caminante.antonia = O("Antonia");
		caminante.objetoInicial = O("Inicio");
		Tocable("Suelo");
		Tocable("Pared");
		// The goal: a trigger box 4 units wide, 20 units ahead of the start.
		Pon<Collider>("Meta").isTrigger = true;
		// With scale 4, a body counts as inside while each axis is within 2 units of this point: x
		// from 18 to 22, y and z from -2 to 2.
		O("Meta").transform.position = new Vector3(20, 0, 0);
		O("Meta").transform.localScale = new Vector3(4, 4, 4);
		Pon<Welldone>("Meta").DedoArriba = O("DedoArriba");
		// DedoArriba is deactivated before the first frame, so Escalado does not start with it. A
		// later SetActive(true) plays it as the default clip.
		Clips("DedoArriba", "Escalado").clip = new AnimationClip { name = "Escalado" };
		O("DedoArriba").SetActive(false);
		ActivarCollider activar = Pon<ActivarCollider>("Laberinto");
		activar.cajas = new GameObject[12];
		for (int i = 0; i < 12; i++)
		{
			activar.cajas[i] = O("Caja" + (i + 1));
			activar.cajas[i].AddComponent<Rigidbody>();
		}
	}
}
