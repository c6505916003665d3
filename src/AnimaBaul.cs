/*
 * Plays the chest and walking animations when clicked. Once the walk passes 0.7 s, it shows a
 * centred picture that a click on it dismisses; leaving the active state also hides the picture.
 */
using UnityEngine;

public class AnimaBaul : MonoBehaviour 
{
	public Texture2D Textura;
	public GameObject baulPadre;
	public GameObject nina;
	bool mostrar;
	
	// Use this for initialization
	void Start () 
	{
		baulPadre.animation["Baul"].speed = 0.2f;
		baulPadre.animation["Baul Accion"].speed = 0.5f;
	}
	
	void Update()
	{
		if( nina.animation["Nina Andar"].time > 0.7f )
		{
			mostrar = true;
		}
		
		if( Globales.activado == false )
		{
			mostrar = false;
		}
	}

	void OnMouseDown()
	{
		baulPadre.animation.Play("Baul Accion");
		nina.animation.Play("Nina Andar");
	}
	
	void OnGUI()
	{
		if( mostrar == true && Globales.activado == true )
		{
			// The picture is 0.8 of the screen height tall and 1.35 times that wide, centred, and
			// the invisible button covers the same area: at 600 tall it is 648×480.
			GUI.DrawTexture(new Rect( Globales.ancho/2 - (Globales.alto *0.4f)*1.35f, Globales.alto /2 - (Globales.alto *0.4f), ( Globales.alto *0.8f )*1.35f, Globales.alto*0.8f ), Textura );
		
			if( GUI.Button(new Rect( Globales.ancho/2 - (Globales.alto *0.4f)*1.35f, Globales.alto /2 - (Globales.alto *0.4f), ( Globales.alto *0.8f )*1.35f, Globales.alto*0.8f ), string.Empty, GUIStyle.none ))
			{
				mostrar = false;
			}
		}
	}
}
