/*
 * Halves the speed of the girl's nine action clips and her idle clip. Each frame it stops the idle
 * while any action plays and plays it otherwise, so ClickNinaBosque's actions take over and the
 * idle resumes when they end.
 */
using UnityEngine;

public class VelocidadAnimaciones : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		animation["Lazo Accion"].speed = 0.5f;
		animation["Palmera Accion"].speed = 0.5f;
		animation["Cremallera Accion"].speed = 0.5f;
		animation["Arbusto1 Accion"].speed = 0.5f;
		animation["Arbusto2 Accion"].speed = 0.5f;
		animation["Hierba1 Accion"].speed = 0.5f;
		animation["Hierba2 Accion"].speed = 0.5f;
		animation["Boton1 Accion"].speed = 0.5f;
		animation["Boton2 Accion"].speed = 0.5f;
		animation["Nina Reposo"].speed = 0.5f;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if( animation.IsPlaying( "Lazo Accion" ) == true ||
			animation.IsPlaying( "Palmera Accion" ) == true ||
			animation.IsPlaying( "Cremallera Accion" ) == true ||
			animation.IsPlaying( "Arbusto1 Accion" ) == true ||
			animation.IsPlaying( "Arbusto2 Accion" ) == true ||
			animation.IsPlaying( "Hierba1 Accion" ) == true ||
			animation.IsPlaying( "Hierba2 Accion" ) == true ||
			animation.IsPlaying( "Boton1 Accion" ) == true ||
			animation.IsPlaying( "Boton2 Accion" ) == true )
		{
			animation.Stop("Nina Reposo");
		}
		else
		{
			// Play on a clip that is already playing does not rewind it, so calling it every frame
			// keeps the idle going.
			animation.Play("Nina Reposo");	
		}
	}
}
