/*
 * Holds the forest scene's five material counters and their random targets, and draws a tally
 * panel when the captured sheet is named T1L2. ClickNinaBosque raises the counters and sets the
 * stone flags. Update resets everything while Globales.desaparecer holds and points each counter's
 * style slot at slot 1 once it reaches its target. The panel shows a background, the five count
 * labels and, once the stone is found, a stone background, a fixed 1/1 label and an optional
 * pop-up that a click closes.
 */
using UnityEngine;

public class InterfazTL2 : MonoBehaviour 
{
	public Texture2D textura;
	public Texture2D texturaPiedra;
	public Texture2D texturaClickPiedra;
	GUIStyle MenuItemStyle;
	public GUISkin skinTodo;
	
	/// <summary>
	/// Set by ClickNinaBosque on the second bush and cleared by a click on the pop-up.
	/// </summary>
	public bool clickGUIPiedra;
	
	/// <summary>
	/// Current counts, raised by ClickNinaBosque only while below the matching total.
	/// </summary>
	public int contadorOvillo;
	public int contadorBoton;
	public int contadorLazo;
	public int contadorAlgodon;
	public int contadorCremallera;
	
	public int contadorOvilloTotal;
	public int contadorBotonTotal;
	public int contadorLazoTotal;
	public int contadorAlgodonTotal;
	public int contadorCremalleraTotal;
	
	//Texturas
	public GUIStyle estiloAlgodon;
	
	/// <summary>
	/// Start calls reinicio, which overwrites this with false, so the stone starts hidden.
	/// </summary>
	public bool PiedraActivada = true;
	
	// Use this for initialization
	void Start () 
	{
		reinicio();
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The reset runs on every frame the flag is set, so the targets are drawn again each such
		// frame.
		if( Globales.desaparecer == true )
		{
			reinicio();
		}
		
		if( contadorOvillo == contadorOvilloTotal )
		{
			// Slots 2 to 6 style the five labels: each gets slot 1 when its count equals the total
			// and slot 0 otherwise. The slot shares the style object, so the font sizes set in
			// OnGUI reach it too.
			skinTodo.customStyles[2] = skinTodo.customStyles[1];
		}
		else
		{
			skinTodo.customStyles[2] = skinTodo.customStyles[0];
		}
		
		if( contadorBoton == contadorBotonTotal )
		{
			skinTodo.customStyles[3] = skinTodo.customStyles[1];
		}
		else
		{
			skinTodo.customStyles[3] = skinTodo.customStyles[0];
		}
		
		if( contadorLazo == contadorLazoTotal )
		{
			skinTodo.customStyles[4] = skinTodo.customStyles[1];
		}
		else
		{
			skinTodo.customStyles[4] = skinTodo.customStyles[0];
		}
		
		if( contadorAlgodon == contadorAlgodonTotal )
		{
			skinTodo.customStyles[5] = skinTodo.customStyles[1];
		}
		else
		{
			skinTodo.customStyles[5] = skinTodo.customStyles[0];
		}
		
		if( contadorCremallera == contadorCremalleraTotal )
		{
			skinTodo.customStyles[6] = skinTodo.customStyles[1];
		}
		else
		{
			skinTodo.customStyles[6] = skinTodo.customStyles[0];
		}
	}
	
	/// <summary>
	/// Zeroes the counts, hides the stone and draws new targets.
	/// </summary>
	void reinicio()
	{
		PiedraActivada = false;
		
		contadorOvillo = 0;
		contadorBoton = 0;
		contadorLazo = 0;
		contadorAlgodon = 0;
		contadorCremallera = 0;

		// The integer Random.Range excludes its upper bound, so each total is 3 to 9.
		contadorOvilloTotal = Random.Range( 3, 10 );
		contadorBotonTotal = Random.Range( 3, 10 );
		contadorLazoTotal = Random.Range( 3, 10 );
		contadorAlgodonTotal = Random.Range( 3, 10 );
		contadorCremalleraTotal = Random.Range( 3, 10 );
	}
	
	void OnGUI()
	{
		GUI.skin = skinTodo;
		
		// Font size follows screen height: 600 pixels tall gives 24.
		skinTodo.button.fontSize = Screen.height / 25;
		skinTodo.customStyles[0].fontSize = Screen.height / 25;
		skinTodo.customStyles[1].fontSize = Screen.height / 25;
		
		// Nothing is drawn unless the captured sheet name is exactly T1L2.
		if( Globales.NombreLaminaCaptura == "T1L2" )
		{
			if( PiedraActivada == false )
			{
				// x works out to 0 for any height, so the panel hugs the left edge: at 600 tall it
				// is 120 wide and 360 tall, starting 120 from the top.
				GUI.DrawTexture(new Rect( Screen.height/2 - Screen.height*0.5f, Screen.height/2 - Screen.height*0.3f, Screen.height*0.2f, Screen.height*0.6f ), textura );
			}
						
			// These buttons act as labels, and their clicks are ignored. Each sits at 0.12 of the
			// height from the left, with tops 0.09 of the height apart, from 0.25 to 0.61.
			GUI.Button(new Rect( Screen.height/2 - Screen.height*0.38f, Screen.height/2 - Screen.height*0.25f, Screen.height*0.01f, Screen.height*0.4f ), contadorOvillo +"/"+ contadorOvilloTotal, skinTodo.customStyles[2] );
			GUI.Button(new Rect( Screen.height/2 - Screen.height*0.38f, Screen.height/2 - Screen.height*0.16f, Screen.height*0.01f, Screen.height*0.4f ), contadorBoton +"/"+ contadorBotonTotal, skinTodo.customStyles[3] );
			GUI.Button(new Rect( Screen.height/2 - Screen.height*0.38f, Screen.height/2 - Screen.height*0.07f, Screen.height*0.01f, Screen.height*0.4f ), contadorLazo +"/"+ contadorLazoTotal, skinTodo.customStyles[4] );
			GUI.Button(new Rect( Screen.height/2 - Screen.height*0.38f, Screen.height/2 + Screen.height*0.02f, Screen.height*0.01f, Screen.height*0.4f ), contadorAlgodon +"/"+ contadorAlgodonTotal, skinTodo.customStyles[5] );
			GUI.Button(new Rect( Screen.height/2 - Screen.height*0.38f, Screen.height/2 + Screen.height*0.11f, Screen.height*0.01f, Screen.height*0.4f ), contadorCremallera +"/"+ contadorCremalleraTotal, skinTodo.customStyles[6] );
		
			if( PiedraActivada == true )
			{
				// The stone background takes the first background's place, and the five labels are
				// drawn again after it so they show above it.
				GUI.DrawTexture(new Rect( Screen.height/2 - Screen.height*0.5f, Screen.height/2 - Screen.height*0.3f, Screen.height*0.2f, Screen.height*0.6f ), texturaPiedra );
			
				GUI.Button(new Rect( Screen.height/2 - Screen.height*0.38f, Screen.height/2 - Screen.height*0.25f, Screen.height*0.01f, Screen.height*0.4f ), contadorOvillo +"/"+ contadorOvilloTotal, skinTodo.customStyles[2] );
				GUI.Button(new Rect( Screen.height/2 - Screen.height*0.38f, Screen.height/2 - Screen.height*0.16f, Screen.height*0.01f, Screen.height*0.4f ), contadorBoton +"/"+ contadorBotonTotal, skinTodo.customStyles[3] );
				GUI.Button(new Rect( Screen.height/2 - Screen.height*0.38f, Screen.height/2 - Screen.height*0.07f, Screen.height*0.01f, Screen.height*0.4f ), contadorLazo +"/"+ contadorLazoTotal, skinTodo.customStyles[4] );
				GUI.Button(new Rect( Screen.height/2 - Screen.height*0.38f, Screen.height/2 + Screen.height*0.02f, Screen.height*0.01f, Screen.height*0.4f ), contadorAlgodon +"/"+ contadorAlgodonTotal, skinTodo.customStyles[5] );
				GUI.Button(new Rect( Screen.height/2 - Screen.height*0.38f, Screen.height/2 + Screen.height*0.11f, Screen.height*0.01f, Screen.height*0.4f ), contadorCremallera +"/"+ contadorCremalleraTotal, skinTodo.customStyles[6] );
	
				//PIEDRA
				GUI.Button(new Rect( Screen.height/2 - Screen.height*0.38f, Screen.height -Screen.height*0.30f, Screen.height*0.01f, Screen.height*0.4f ), "1/1", skinTodo.customStyles[1] );
				
				if( clickGUIPiedra == true )
				{
					// The pop-up is a square 0.6 of the height wide, centred using the Globales
					// sizes; an invisible button over it clears the flag.
					GUI.DrawTexture(new Rect( Globales.ancho/2 - (Globales.alto *0.3f), Globales.alto /2 - Globales.alto *0.3f, Globales.alto*0.6f, Globales.alto*0.6f ), texturaClickPiedra );
		
					
					if( GUI.Button( new Rect( Globales.ancho / 2 - Globales.alto *0.3f, Globales.alto / 2 - Globales.alto *0.3f, Globales.alto*0.6f, Globales.alto*0.6f ), string.Empty, GUIStyle.none ))
					{
						clickGUIPiedra = false;
					}
				}
			}
		}
	}
}
