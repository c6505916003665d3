/*
 * Plays the girl's action animation on click, hides the grandmother's text and alternates between
 * two text images shown near the bottom of the screen until one is clicked away. Whenever the
 * action is not playing, the idle animation is played each frame.
 */
using UnityEngine;

public class ClickNina : MonoBehaviour 
{
	public Texture2D[] textosNina;
	public bool guiNina;
	private int numeroNina;	
	GameObject abuelilla;
	ClickAbuela clickAbu;
	
	// Use this for initialization
	void Start () 
	{
		// An object named Abuela carrying ClickAbuela must exist at start, because OnMouseDown
		// uses the component without a check.
		abuelilla = GameObject.Find("Abuela");
		clickAbu = abuelilla.GetComponent<ClickAbuela>();
	}
	
	void OnMouseDown()
	{
		animation.Play("NinaAccion");
		
		clickAbu.guiAbu = false;
		
		// numeroNina starts at 0, so the first click shows text 1, the second shows text 0, and so
		// on.
		if( numeroNina == 1 )
		{
			numeroNina = 0;
		}
		else
		{
			numeroNina = 1;		
		}
		
		guiNina = true;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if( animation.IsPlaying( "NinaAccion" ) == false )
		{
			animation.Play("Nina");
		}
	}
	
	void OnGUI()
	{		
		if( guiNina == true )
		{
			if( numeroNina == 0 )
			{
				// The rectangle is 0.6 of the screen height wide and 0.1 tall, centred
				// horizontally, with its top at 75% of the height; the invisible button over it
				// closes the text.
				GUI.DrawTexture(new Rect( Globales.ancho / 2 - Globales.alto * 0.3f, Globales.alto - ( Globales.alto * 0.25f), Globales.alto * 0.6f, Globales.alto * 0.1f ), textosNina[numeroNina] );
		
				if( GUI.Button( new Rect( Globales.ancho / 2 - Globales.alto * 0.3f, Globales.alto - ( Globales.alto * 0.25f), Globales.alto * 0.6f, Globales.alto * 0.1f ), string.Empty, GUIStyle.none ))
				{
					guiNina = false;			
				}
			}
			
			if( numeroNina == 1 )
			{
				GUI.DrawTexture(new Rect( Globales.ancho / 2 - Globales.alto * 0.3f, Globales.alto - ( Globales.alto * 0.25f), Globales.alto * 0.6f, Globales.alto * 0.1f ), textosNina[numeroNina] );
		
				if( GUI.Button( new Rect( Globales.ancho / 2 - Globales.alto * 0.3f, Globales.alto - ( Globales.alto * 0.25f), Globales.alto * 0.6f, Globales.alto * 0.1f ), string.Empty, GUIStyle.none ))
				{
					guiNina = false;			
				}
			}
		}
	}
}
