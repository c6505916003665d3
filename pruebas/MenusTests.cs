/*
 * Checks the main menu, the loading screen, the instructions with their pages and swipes, the
 * title objects and the book. It also checks how ScaledRect turns percentages into a rect. Clicks
 * and swipes go in as commands, and loaded levels and drawn rects are read back from the output.
 */
using UnityEngine;
using Xunit;

// The menu, loading, instructions, title objects, books.
public class MenusTests
{
	[Fact]
	public void ElMenuCargaElNivelDeCadaBoton()
	{
		Jugador menu = new Jugador("menu");
		// The four buttons stack at y 128, 384, 640 and 896, 256 apart, starting at x 189.04.
		foreach (string boton in new[] { "primera (189.04, 128,", "segunda (189.04, 384,", "tercera (189.04, 640,", "cuarta (189.04, 896," })
		{
			Assert.Contains("gui " + boton, menu.inicio);
		}
		Assert.Contains("level Greenland1", menu.Ejecuta("clic 360 200"));
		Assert.Contains("level Greenland3", menu.Ejecuta("clic 360 700"));
		// x 100 falls left of the buttons, so no level loads.
		Assert.DoesNotContain("level", menu.Ejecuta("clic 100 200"));
	}

	[Fact]
	public void LaCargaDibujaYCargaSuEscena()
	{
		string inicio = new Jugador("cargando").inicio;
		Assert.Contains("gui fondo ", inicio);
		Assert.Contains("gui loadingTXT ", inicio);
		Assert.Contains("level Greenland1", inicio);
	}

	[Fact]
	public void LasInstruccionesPasanPaginaJueganYVuelven()
	{
		Jugador instrucciones = new Jugador("instrucciones");
		// The next arrow starts page 1 off screen at x 769.2. Within 150 frames it has slid to x
		// 72.
		Assert.Contains("gui paginas[1] (769.2,", instrucciones.Ejecuta("clic 560 1100"));
		Assert.Contains("gui paginas[1] (72, 153.6,", instrucciones.Ejecuta("cuadros 150"));
		instrucciones.Ejecuta("clic 150 1100");
		Assert.Contains("gui paginas[0] (72, 153.6,", instrucciones.Ejecuta("cuadros 150"));
		// The click at 400, 260 opens a web address.
		Assert.Contains("opens http://", instrucciones.Ejecuta("clic 400 260"));
		Assert.Contains("level mundoPaginas", instrucciones.Ejecuta("clic 360 1100"));
		// Escape goes back to the main menu.
		Assert.Contains("level menuPrincipal", instrucciones.Ejecuta("tecla Escape"));
	}

	[Fact]
	public void SoloUnDeslizamientoDeMasDel15PorCientoPasaPagina()
	{
		Jugador instrucciones = new Jugador("instrucciones");
		// Going back on the first page keeps page 0.
		Assert.Contains("gui paginas[0] (72, 153.6,", instrucciones.Ejecuta("clic 150 1100"));
		// A swipe of 200 in the back direction has no page before page 0 to go to.
		Assert.Contains("gui paginas[0] (72, 153.6,", instrucciones.Ejecuta("desliza 200"));
		// A swipe of 100 stays below the threshold. A swipe of 115 passes it, in either direction.
		Assert.Contains("gui paginas[0] (72, 153.6,", instrucciones.Ejecuta("desliza -100"));
		instrucciones.Ejecuta("desliza -115");
		Assert.Contains("gui paginas[1] (72, 153.6,", instrucciones.Ejecuta("cuadros 150"));
		instrucciones.Ejecuta("desliza 115");
		Assert.Contains("gui paginas[0] (72, 153.6,", instrucciones.Ejecuta("cuadros 150"));
	}

	[Fact]
	public void LaPortadaCargaCadaNivel()
	{
		Jugador portada = new Jugador("portada");
		Assert.Contains("level Greenland1", portada.Ejecuta("toca click1"));
		Assert.Contains("level Greenland2", portada.Ejecuta("toca click2"));
	}

	[Fact]
	public void ElLibroSeDibujaEscaladoYUnToqueLoOculta()
	{
		Jugador libros = new Jugador("libros");
		Assert.Contains("gui Libros (72, 281.6, 576, 1024)", libros.inicio);
		// Any click hides the book, and it is no longer drawn.
		Assert.Contains("Libros: active False", libros.Ejecuta("clic 100 300"));
		Assert.DoesNotContain("gui Libros", libros.Ejecuta("cuadros 1"));
	}

	[Fact]
	public void ScaledRectTomaPorcentajesDelArea()
	{
		// The values are percentages of the area. x is 100 + 10% of 200 = 120, and y is 50 + 20%
		// of 400 = 130. The width is 50% of 200 = 100, and the height is 25% of 400 = 100.
		Rect rect = new ScaledRect(10, 20, 50, 25).RelativeRect(new Rect(100, 50, 200, 400));
		Assert.Equal("(120, 130, 100, 100)", rect.ToString());
	}
}
