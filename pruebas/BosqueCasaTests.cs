/*
 * Checks the forest scene's collecting tally, its panel and sparkles, and the house scene's girl,
 * yarn and grandmother. Each test builds a Jugador for one scene, drives it with text commands
 * through Ejecuta, and searches the returned output. Filas pulls the five tally rows out of that
 * output so counts can be compared between steps.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The forest's collecting and tally, its interface and sparkles; the girl and grandmother.
public class BosqueCasaTests
{
	/// <summary>The tally's five rows in the output, as "n/N [style]".</summary>
	static string[] Filas(string salida)
	{
		// Keeps only the gui calls drawn at x 153.6 and one of the five row heights, 115.2 apart.
		// It captures "n/N [word]", so a count or total of two digits would not match.
		return Regex.Matches(salida, @"gui (\d/\d \[\w+\]) \(153.6, (320|435.2|550.4|665.6|780.8),").Select(m => m.Groups[1].Value).ToArray();
	}

	[Fact]
	public void LaPalmeraCuentaHastaSuTotalYAnimaALaNina()
	{
		Jugador bosque = new Jugador("bosque");
		// Every row must start at zero with a total of three to nine.
		string[] filas = Filas(bosque.Ejecuta("lamina T1L2"));
		Assert.Equal(5, filas.Length);
		Assert.All(filas, f => Assert.Matches(@"^0/[3-9] \[unfinished\]$", f));
		// The total is the single digit after the slash. For "0/4 [unfinished]", '4' - '0' gives
		// 4.
		int total = filas[0][2] - '0';
		string salida = bosque.Ejecuta("toca ColliderPalmera");
		Assert.Contains("Nina: clip Palmera Accion playing at speed 0.5", salida);
		Assert.Contains("Nina: clip Nina Reposo stopped", salida);
		Assert.Contains("Destellos: particles playing True", salida);
		// These are touches two to total+1. The row still reads total/total afterwards, so the
		// count stops at its total.
		for (int i = 0; i < total; i++)
		{
			salida = bosque.Ejecuta("toca ColliderPalmera");
		}
		Assert.Equal(total + "/" + total + " [finished]", Filas(salida)[0]);
		// Touching the palm changes no other row.
		Assert.Equal(filas.Skip(1), Filas(salida).Skip(1));
		// The idle clip plays again once 120 frames have passed.
		Assert.Contains("Nina: clip Nina Reposo playing", bosque.Ejecuta("cuadros 120"));
	}

	[Fact]
	public void CadaColliderCuentaSuFilaYElSacoCreceSoloConLosCuatroPrimerosToques()
	{
		Jugador bosque = new Jugador("bosque");
		bosque.Ejecuta("lamina T1L2");
		bosque.Ejecuta("toca ColliderPalmera");
		bosque.Ejecuta("toca ColliderHierba1");
		bosque.Ejecuta("toca ColliderLazos");
		// The sack's scale is set on the fourth touch. The fifth and sixth touches print no Saco
		// line at all.
		Assert.Contains("Saco: scale (5, 3.5, 3.5)", bosque.Ejecuta("toca ColliderBoton1"));
		bosque.Ejecuta("toca ColliderBoton2");
		string salida = bosque.Ejecuta("toca ColliderCremallera");
		Assert.DoesNotContain("Saco:", salida);
		// The six touches split as 1+2+1+0+1, so one row takes two of them and another takes none.
		Assert.Equal(new[] { "1", "2", "1", "0", "1" }, Filas(salida).Select(f => f.Split('/')[0]));
	}

	[Fact]
	public void AlPerderLaLaminaLasCuentasVuelvenACeroYLosTotalesSeSortean()
	{
		Jugador bosque = new Jugador("bosque");
		bosque.Ejecuta("lamina T1L2");
		bosque.Ejecuta("toca ColliderPalmera");
		bosque.Ejecuta("toca ColliderBoton2");
		// Losing the card puts every count back to zero.
		string[] perdida = Filas(bosque.Ejecuta("pierde"));
		Assert.All(perdida, f => Assert.StartsWith("0/", f));
		string[] despues = Filas(bosque.Ejecuta("cuadros 1")), otra = Filas(bosque.Ejecuta("cuadros 1"));
		// The totals are drawn at random. The test only demands that the rows after the loss and
		// those of the next two frames are not all the same.
		Assert.False(perdida.SequenceEqual(despues) && despues.SequenceEqual(otra));
	}

	[Fact]
	public void ElArbustoMuestraLaPiedraYUnToqueCierraSuAviso()
	{
		Jugador bosque = new Jugador("bosque");
		bosque.Ejecuta("lamina T1L2");
		string salida = bosque.Ejecuta("toca ColliderArbusto2");
		Assert.Contains("gui texturaPiedra ", salida);
		Assert.Contains("gui 1/1 [finished] ", salida);
		// This overlay is closed by the click that follows.
		Assert.Contains("gui texturaClickPiedra (-24, 256, 768, 768)", salida);
		bosque.Ejecuta("clic 360 640");
		Assert.DoesNotContain("texturaClickPiedra", bosque.Ejecuta("cuadros 1"));
	}

	[Fact]
	public void LaInterfazSoloSeMuestraConLaLamina()
	{
		Jugador bosque = new Jugador("bosque");
		Assert.Contains("PanelInterfaz: active True", bosque.Ejecuta("lamina T1L2"));
		Assert.Contains("PanelInterfaz: active False", bosque.Ejecuta("pierde"));
	}

	[Fact]
	public void LosDestellosSaltanSobreElSueloTocado()
	{
		Jugador bosque = new Jugador("bosque");
		string salida = bosque.Ejecuta("toca colisionSuelo 1 2 3");
		// The sparkles move to the touched point, raised by 15 on y: 2 becomes 17.
		Assert.Contains("Destellos: position (1, 17, 3)", salida);
		Assert.Contains("Destellos: particles playing True", salida);
		// Touching a collider other than the ground leaves the sparkles alone.
		Assert.DoesNotContain("Destellos:", bosque.Ejecuta("toca ColliderHierba2 5 5 5"));
	}

	[Fact]
	public void LaNinaYLosOvillosSeAnimanYLosTextosAlternan()
	{
		Jugador casa = new Jugador("casa");
		string salida = casa.Ejecuta("toca Nina");
		Assert.Contains("Nina: clip NinaAccion playing", salida);
		// The first touch shows text 1 and the next shows text 0, so the texts alternate.
		Assert.Contains("gui textosNina[1] ", salida);
		Assert.Contains("gui textosNina[0] ", casa.Ejecuta("toca Nina"));
		// This click closes the text. Within 60 frames the base clip plays again.
		casa.Ejecuta("clic 360 1000");
		salida = casa.Ejecuta("cuadros 60");
		Assert.DoesNotContain("textosNina", salida);
		Assert.Contains("Nina: clip Nina playing", salida);
		Assert.Contains("Ovillos: clip OvillosAccion playing", casa.Ejecuta("toca Ovillos"));
		// The yarn's action clip returns to its base clip within 61 frames.
		Assert.Contains("Ovillos: clip Ovillos playing", casa.Ejecuta("cuadros 61"));
	}

	[Fact]
	public void SoloSeVeUnTextoALaVez()
	{
		Jugador casa = new Jugador("casa");
		casa.Ejecuta("toca Nina");
		// Opening one character's text closes the other's.
		string salida = casa.Ejecuta("toca Abuela");
		Assert.Contains("gui textoAbuela ", salida);
		Assert.DoesNotContain("textosNina", salida);
		salida = casa.Ejecuta("toca Nina");
		Assert.Contains("gui textosNina[0] ", salida);
		Assert.DoesNotContain("textoAbuela", salida);
	}
}
