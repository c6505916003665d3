/*
 * Checks the chest room, the growing plant, the body parts and layers, and the maze with its
 * falling boxes. Jugador.inicio holds the output from scene start, and Ejecuta returns the output
 * of each command. Tests that read static counters set them first, so the order the tests run in
 * does not matter.
 */
using Xunit;

// The scripts share the engine's scene and their own statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The chest room, the plant, the body, the maze and its boxes.
public class EscenasTests
{
	[Fact]
	public void ElBaulLlevaALaNinaYMuestraLaImagen()
	{
		Jugador baul = new Jugador("baul");
		Assert.Contains("Escena: clip Escena playing at speed 0.5", baul.inicio);
		baul.Ejecuta("lamina T1L3");
		// Touching the chest walks the girl and stops her loop clip.
		string salida = baul.Ejecuta("toca Baul");
		Assert.Contains("Baul: clip Baul Accion playing at speed 0.5", salida);
		Assert.Contains("Nina: clip Nina Andar playing at speed 0.5", salida);
		Assert.Contains("Nina: clip Nina Bucle stopped", salida);
		// The image is not drawn by frame 80 but is drawn by frame 85. Its rect is centred on x
		// 360: -331.2 + 1382.4/2.
		Assert.DoesNotContain("gui Textura", baul.Ejecuta("cuadros 80"));
		Assert.Contains("gui Textura (-331.2, 128, 1382.4, 1024)", baul.Ejecuta("cuadros 5"));
		// The loop clip plays again once 125 frames have passed since the touch.
		Assert.Contains("Nina: clip Nina Bucle playing", baul.Ejecuta("cuadros 40"));
		baul.Ejecuta("clic 360 640");
		Assert.DoesNotContain("gui Textura", baul.Ejecuta("cuadros 1"));
		// Touching the girl switches her to a look clip and stops the loop.
		salida = baul.Ejecuta("toca Nina");
		Assert.Contains("Nina: clip Nina Vista playing at speed 0.5", salida);
		Assert.Contains("Nina: clip Nina Bucle stopped", salida);
		Assert.Contains("Macetas: clip Macetas playing at speed 0.5", baul.Ejecuta("toca Macetas"));
	}

	[Fact]
	public void PerderLaLaminaQuitaLaImagenDelBaul()
	{
		Jugador baul = new Jugador("baul");
		baul.Ejecuta("lamina T1L3");
		baul.Ejecuta("toca Baul");
		Assert.Contains("gui Textura", baul.Ejecuta("cuadros 85"));
		// Losing the card stops the chest image from being drawn.
		Assert.DoesNotContain("gui Textura", baul.Ejecuta("pierde"));
	}

	[Fact]
	public void LosIconosGiranYLaPlantaCrece()
	{
		// The static counter survives between tests, so it is set before the scene is built.
		// Starting from 1, the three icons play stages 2, 3 and 4.
		SpritesRandom.contadorPlanta = 1;
		Jugador planta = new Jugador("planta");
		// Each icon switches to the paired sprite in girados.
		string[] iconos = { "botones_00", "botones_02", "botones_04" }, girados = { "botones_23", "botones_01", "botones_03" };
		for (int i = 0; i < 3; i++)
		{
			string salida = planta.Ejecuta("toca " + iconos[i]);
			Assert.Contains(iconos[i] + ": sprite " + girados[i], salida);
			Assert.Contains("Planta: clip CrecimientoPlanta" + (i + 2) + " playing", salida);
		}
		string doce = planta.Ejecuta("toca botones_12");
		// botones_12 turns, but it does not grow the plant.
		Assert.Contains("botones_12: sprite botones_11", doce);
		Assert.DoesNotContain("Planta:", doce);
		// A turned icon prints nothing when touched again.
		Assert.Equal("", planta.Ejecuta("toca botones_00"));
	}

	[Fact]
	public void TrasLaCuartaEtapaLaPlantaVuelveACrecer()
	{
		SpritesRandom.contadorPlanta = 3;
		Jugador planta = new Jugador("planta");
		Assert.Contains("Planta: clip CrecimientoPlanta4 playing", planta.Ejecuta("toca botones_06"));
		// After stage 4, the next touch goes back to stage 2.
		Assert.Contains("Planta: clip CrecimientoPlanta2 playing", planta.Ejecuta("toca botones_08"));
	}

	[Fact]
	public void LasPartesDelCuerpoYLasCapas()
	{
		// The static is reset so that a value left by another test does not carry over.
		Particles.nombre = null;
		Jugador cuerpo = new Jugador("cuerpo");
		string salida = cuerpo.Ejecuta("toca Head");
		Assert.Contains("Etiqueta: text Head", salida);
		Assert.Contains("cabeza: active True", salida);
		// Choosing a new part shows its objects and hides those of the part before.
		salida = cuerpo.Ejecuta("toca Arm");
		Assert.Contains("brazos1: active True", salida);
		Assert.Contains("brazos2: active True", salida);
		Assert.Contains("cabeza: active False", salida);
		salida = cuerpo.Ejecuta("toca Musculos");
		Assert.Contains("CapaActiva: active True", salida);
		// Each layer button shows its _on sprite and switches to its own layer object.
		Assert.Contains("Musculos: sprite Musculos_on", salida);
		Assert.Contains("capa1: active False", salida);
		Assert.Contains("capa2: active True", salida);
		salida = cuerpo.Ejecuta("toca Huesos");
		Assert.Contains("Huesos: sprite Huesos_on", salida);
		// Picking another layer turns off the previous button and its layer.
		Assert.Contains("Musculos: sprite Musculos_off", salida);
		Assert.Contains("capa2: active False", salida);
	}

	[Fact]
	public void LaNinaCaminaHastaLaMetaYApareceElPulgar()
	{
		Jugador laberinto = new Jugador("laberinto");
		// Touching a wall does not move the girl.
		Assert.DoesNotContain("Antonia:", laberinto.Ejecuta("toca Pared") + laberinto.Ejecuta("cuadros 1"));
		string salida = laberinto.Ejecuta("toca Suelo 20 0 0");
		// The first output already shows her moving towards x 20 with the walk clip.
		Assert.Contains("Antonia: position (2, 0, 0)", salida);
		Assert.Contains("Antonia: clip andar playing", salida);
		salida = laberinto.Ejecuta("cuadros 11");
		Assert.Contains("Antonia: position (20, 0, 0)", salida);
		Assert.Contains("Antonia: clip reposo playing", salida);
		// On arrival she goes back to rest, and the thumb appears with its scaling clip.
		Assert.Contains("DedoArriba: active True", salida);
		Assert.Contains("DedoArriba: clip Escalado playing", salida);
		// The thumb is hidden again within 60 frames.
		Assert.Contains("DedoArriba: active False", laberinto.Ejecuta("cuadros 60"));
	}

	[Fact]
	public void LaNinaSeParaADosUnidadesDelPunto()
	{
		Jugador laberinto = new Jugador("laberinto");
		laberinto.Ejecuta("toca Suelo 7 0 0");
		// For a target at x 7, the walk ends at x 6, short of the point.
		Assert.Contains("Antonia: position (6, 0, 0)", laberinto.Ejecuta("cuadros 10"));
	}

	[Fact]
	public void PerderLaLaminaOcultaElPulgar()
	{
		Jugador laberinto = new Jugador("laberinto");
		laberinto.Ejecuta("toca Suelo 20 0 0");
		Assert.Contains("DedoArriba: active True", laberinto.Ejecuta("cuadros 10"));
		// Losing the card hides a thumb that is showing.
		Assert.Contains("DedoArriba: active False", laberinto.Ejecuta("pierde"));
	}

	[Fact]
	public void LasCajasSeOcultanYVuelvenACaer()
	{
		Jugador laberinto = new Jugador("laberinto");
		// The boxes start kinematic.
		Assert.Contains("Caja12: isKinematic True", laberinto.inicio);
		laberinto.Ejecuta("lamina T2L1");
		// Nothing is hidden in the first two frames after the card is found. Caja12 hides on the
		// third and returns on the fourth with physics on and gravity set.
		Assert.DoesNotContain("active False", laberinto.Ejecuta("cuadros 2"));
		Assert.Contains("Caja12: active False", laberinto.Ejecuta("cuadros 1"));
		string salida = laberinto.Ejecuta("cuadros 1");
		Assert.Contains("Caja12: active True", salida);
		Assert.Contains("Caja12: isKinematic False", salida);
		Assert.Contains("Caja12: useGravity True", salida);
		Assert.Contains("Physics.gravity (0, -100, 0)", salida);
		// Losing the card makes the boxes kinematic again with gravity off.
		salida = laberinto.Ejecuta("pierde");
		Assert.Contains("Caja1: isKinematic True", salida);
		Assert.Contains("Caja1: useGravity False", salida);
	}
}
