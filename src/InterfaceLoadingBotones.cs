/*
 * Shows four image buttons stacked at 10%, 30%, 50% and 70% of screen height; each one loads one
 * of the scenes Greenland1 to Greenland4.
 */
using UnityEngine;

public class InterfaceLoadingBotones : MonoBehaviour {

	public Texture2D fondo;
	public Texture2D primera;
	public Texture2D segunda;
	public Texture2D tercera;
	public Texture2D cuarta;
	public string escena;
		
	void Start() {}
	
	void OnGUI() {

		// The background is a square ancho wide that sits on the bottom edge.
		GUI.DrawTexture(new Rect(0, Globales.alto-Globales.ancho*1.00f, Globales.ancho, Globales.ancho*1.00f), fondo);

		// Each button is 12% of screen height tall and 2.226 times as wide, and it is centred by
		// subtracting half that width.
		if(GUI.Button(new Rect(0.5f*Globales.ancho - Globales.alto*0.06f*2.226f, 0.1f*Globales.alto, Globales.alto*0.12f*2.226f, Globales.alto*0.12f), primera, GUIStyle.none)) {
			Application.LoadLevel("Greenland1");
		}
	
		
		if(GUI.Button(new Rect(0.5f*Globales.ancho - Globales.alto*0.06f*2.226f, 0.3f*Globales.alto, Globales.alto*0.12f*2.226f, Globales.alto*0.12f), segunda, GUIStyle.none)) {
			Application.LoadLevel("Greenland2");
		}

		if(GUI.Button(new Rect(0.5f*Globales.ancho - Globales.alto*0.06f*2.226f, 0.5f*Globales.alto, Globales.alto*0.12f*2.226f, Globales.alto*0.12f), tercera, GUIStyle.none)) {
			Application.LoadLevel("Greenland3");
		}
		
		if(GUI.Button(new Rect(0.5f*Globales.ancho - Globales.alto*0.06f*2.226f, 0.7f*Globales.alto, Globales.alto*0.12f*2.226f, Globales.alto*0.12f), cuarta, GUIStyle.none)) {
			Application.LoadLevel("Greenland4");
		}
	}
}
