/*
 * Draws a background and a loading image, then asks Unity to load the scene named in escena on
 * each OnGUI call.
 */
using UnityEngine;

public class InterfaceLoading : MonoBehaviour {

	public Texture2D fondo;
	public Texture2D loadingTXT;
	public string escena;
		
	void Start() {}
	
	void OnGUI() {

		GUI.DrawTexture(new Rect(0, Globales.alto-Globales.ancho*1.77f, Globales.ancho, Globales.ancho*1.77f), fondo);

		GUI.DrawTexture(new Rect(0.1f*Globales.ancho, 0.3f*Globales.alto, Globales.ancho*0.8f, Globales.ancho*0.8f*0.7f), loadingTXT);
		
		Application.LoadLevel(escena);
	}
}
