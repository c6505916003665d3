/*
 * Shows a paged set of instruction images with a background, a play button that loads
 * "mundoPaginas", previous and next arrows, and a page that slides sideways when it changes. A
 * page change can start from an arrow tap in OnGUI or from a one-finger swipe that Update passes
 * to pasarPagina. Both set pagina, the direction in pasandoPagina and the start offset in
 * nuevoMoverX. OnGUI then slides the old page out with moverX and the new one in with nuevoMoverX
 * until the new page settles. While no slide is running, a swipe drags moverX directly.
 */
using UnityEngine;

public class InterfaceInstrucciones : MonoBehaviour {

	public Texture2D fondo;
	public Texture2D pAnteriorTxt, pPosteriorTxt, botonPlayTxt;
	public Texture2D[] paginas;
	
	bool swipeWasActive;
	float swipeThresh = 1.2f;
	Vector2 swipeStart = Vector2.zero, swipeEnd = Vector2.zero;
	/// <summary>
	/// Offsets are fractions of screen width: moverX moves the current or outgoing page, and
	/// nuevoMoverX moves the incoming page.
	/// </summary>
	float moverX, nuevoMoverX;
	int pagina;
	/// <summary>
	/// Rate for the outgoing page's slide; the incoming page uses a slower 1.9, so the old page
	/// leaves first.
	/// </summary>
	float vPagina=4.5f;
	/// <summary>
	/// Slide state: 1 means moving forward, -1 means moving back and 0 means idle.
	/// </summary>
	int pasandoPagina;
	string mensaje = " ";
		
	void Start() {}
	
	void OnGUI() {

		// OnGUI runs for each event of a frame; the slide steps only in the one Repaint pass.
		float paso = Event.current.type == EventType.Repaint ? Time.deltaTime : 0;

		// The background is ancho*1.77 tall and its top is at alto minus that height, so it sits
		// on the bottom edge and any extra is cut off above the screen.
		GUI.DrawTexture(new Rect(0, Globales.alto-Globales.ancho*1.77f, Globales.ancho, Globales.ancho*1.77f), fondo);

		GUI.DrawTexture(new Rect(Globales.ancho*0.5f-Globales.alto*0.04f*2.226f, Globales.alto*0.82f, Globales.alto*0.08f*2.226f, Globales.alto*0.08f), botonPlayTxt);

		// The button has no style and covers the texture drawn just above, so only the image
		// shows. It is 2.226 times as wide as it is tall and is centred by subtracting half that
		// width.
		if(GUI.Button(new Rect(Globales.ancho*0.5f-Globales.alto*0.04f*2.226f, Globales.alto*0.82f, Globales.alto*0.08f*2.226f, Globales.alto*0.08f), string.Empty, GUIStyle.none)) {
			Application.LoadLevel("mundoPaginas");
		}

		GUI.DrawTexture(new Rect(Globales.ancho*0.29f-Globales.alto*0.08f, Globales.alto*0.82f, Globales.alto*0.08f, Globales.alto*0.08f), pAnteriorTxt);
		
		if(GUI.Button(new Rect(Globales.ancho*0.29f-Globales.alto*0.08f, Globales.alto*0.82f, Globales.alto*0.08f, Globales.alto*0.08f), string.Empty, GUIStyle.none)) {
			if(pagina > 0) {
				pasandoPagina = -1;
				// A page reached by going back enters from the left, at -0.7 of the width.
				nuevoMoverX = - 0.7f;
				pagina--;
			}
		}
		
		GUI.DrawTexture(new Rect(Globales.ancho*0.71f, Globales.alto*0.82f, Globales.alto*0.08f, Globales.alto*0.08f), pPosteriorTxt);
		
		if(GUI.Button(new Rect(Globales.ancho*0.71f, Globales.alto*0.82f, Globales.alto*0.08f, Globales.alto*0.08f), string.Empty, GUIStyle.none)) {
			if(pagina < paginas.Length-1) {
				pasandoPagina = 1;
				nuevoMoverX = 1;
				pagina++;
			}
		}
		
		// When idle, the current page follows moverX so it tracks a drag. Every other page is
		// drawn at x = ancho, just past the right edge.
		if(pasandoPagina == 0) {
			nuevoMoverX = 0;
			for(int i=0; i < paginas.Length; i++) {
				if(pagina == i) {
					GUI.DrawTexture(new Rect((0.1f+moverX)*Globales.ancho, 0.12f*Globales.alto, 0.8f*Globales.ancho, 0.8f*Globales.ancho*1.1054f), paginas[i]);
				} else {
					GUI.DrawTexture(new Rect(Globales.ancho, 0.2f*Globales.alto, 0.8f*Globales.ancho, 0.8f*Globales.ancho*1.1054f), paginas[i]);
				}
			}
		}
		
		// pagina has already been increased, so the outgoing page is pagina-1. At 60 fps, paso is
		// about 0.0167 and t is about 0.075, so moverX closes about 7.5% of its gap to -1 each
		// frame.
		if(pasandoPagina == 1) {
			moverX = Mathf.Lerp(moverX, -1, vPagina * paso);
			GUI.DrawTexture(new Rect((0.1f+moverX)*Globales.ancho, 0.12f*Globales.alto, 0.8f*Globales.ancho, 0.8f*Globales.ancho*1.1054f), paginas[pagina-1]);
			nuevoMoverX = Mathf.Lerp(nuevoMoverX, 0, 1.9f * paso);
			GUI.DrawTexture(new Rect((0.1f+nuevoMoverX)*Globales.ancho, 0.12f*Globales.alto, 0.8f*Globales.ancho, 0.8f*Globales.ancho*1.1054f), paginas[pagina]);
			// The slide ends once the incoming page is within 0.01 of rest. moverX goes back to 0
			// because that page now becomes the idle page.
			if( Mathf.Abs(nuevoMoverX) < 0.01f) {
				pasandoPagina = 0;
				moverX = 0;
			}
		}
		
		// This mirrors the forward slide: the outgoing page is pagina+1 and it leaves toward +1.
		if(pasandoPagina == -1) {
			moverX = Mathf.Lerp(moverX, 1, vPagina * paso);
			GUI.DrawTexture(new Rect((0.1f+moverX)*Globales.ancho, 0.12f*Globales.alto, 0.8f*Globales.ancho, 0.8f*Globales.ancho*1.1054f), paginas[pagina+1]);
			nuevoMoverX = Mathf.Lerp(nuevoMoverX, 0, 1.9f * paso);
			GUI.DrawTexture(new Rect((0.1f+nuevoMoverX)*Globales.ancho, 0.12f*Globales.alto, 0.8f*Globales.ancho, 0.8f*Globales.ancho*1.1054f), paginas[pagina]);
			if( Mathf.Abs(nuevoMoverX) < 0.01f) {
				pasandoPagina = 0;
				moverX = 0;
			}
		}

		if(pagina == 0) {
			// On the first page only, an invisible button over part of the page opens a web page.
			if(GUI.Button(new Rect(0.39f*Globales.ancho, 0.19f*Globales.alto, 0.45f*Globales.ancho, 0.05f*Globales.alto), string.Empty, GUIStyle.none)) {
				Application.OpenURL("http://www.storybook-studio.example/");
			}
		}

		// On Android, the system back key arrives as Escape.
		if(Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape)) {
			Application.LoadLevel("menuPrincipal");
		}
	}
	
	void Update() {
		
		if(Input.touchCount == 1) {
			pasarPagina();
		}
	}
	
	void pasarPagina() {
		if (Input.touchCount > 0) {
			if (Input.GetTouch(0).phase == TouchPhase.Moved) {
				// Rescales the touch delta by frame time over touch time so drag speed matches the
				// frame rate; a touch that reports no time keeps its delta as it is.
				Vector2 delta = Input.GetTouch(0).deltaPosition * (Input.GetTouch(0).deltaTime > 0 ? Time.deltaTime / Input.GetTouch(0).deltaTime : 1);

				// A drag moves the page only toward a side that has a neighbour page. Dividing by
				// ancho turns pixels into width: 54 px on a 1080-wide screen adds 0.05.
				if(delta.x > 0 && pagina > 0) {
					moverX = moverX + delta.x/Globales.ancho;
				}
				
				if(delta.x < 0 && pagina < paginas.Length-1) {
					moverX = moverX + delta.x/Globales.ancho;
				}
			}
		}
		
		if (Input.touchCount > 0) {
			if(Input.GetTouch(0).phase == TouchPhase.Ended && pasandoPagina == 0) {
				// On release, a drag past 15% of the width turns the page; a shorter drag snaps
				// back to 0.
				if(moverX < -0.15f && pagina < paginas.Length-1) {
					pasandoPagina = 1;
					nuevoMoverX = 1;
					pagina++;				
				} else if(moverX > 0.15f && pagina > 0) {
					pasandoPagina = -1;
					nuevoMoverX = - 0.7f;
					pagina--;		
				} else {
					moverX = 0;
				}
			}
		}
	}
}
