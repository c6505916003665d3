using UnityEngine;

/// <summary>
/// Values that every scene shares: the screen's size and the state of the AR sheet tracking.
/// </summary>
public class Globales 
{
	// The screen's width and height in pixels.
	public static float ancho { get { return Screen.width; } }
	public static float alto { get { return Screen.height; } }
	
	// activado is true while a sheet is tracked, desaparecer once the tracked sheet is lost.
	public static bool activado;
	public static bool desaparecer;
	public static bool pulsadoLimpiar;
	
	// The name of the tracked sheet.
	public static string NombreLaminaCaptura;
}
