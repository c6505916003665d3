/*
 * Handles taps on named hotspots in the forest scene: each known collider plays a matching girl
 * animation, may advance one material counter kept by InterfazTL2, and enlarges the sack. Palm and
 * bow taps also fire particles, and the second bush turns on the stone panel and its pop-up
 * instead of counting. The targets and their display live in InterfazTL2; this script only writes
 * into it.
 */
using UnityEngine;


public class ClickNinaBosque : MonoBehaviour 
{
	GameObject ObjetoPulsado;

	public GameObject objetoInterfaz;
	InterfazTL2 interfaz;
	
	public GameObject Nina;
	public GameObject TamanoSaco;
	
	public GameObject Particulas;
	
	// Shared by every copy, so that the sack grows on the screen's first four taps only.
	static float contador;
	
	// Use this for initialization
	void Start () 
	{
		// Every copy resets the shared counter in Start, so it begins at 0 for the scene.
		interfaz = objetoInterfaz.GetComponent<InterfazTL2>();
		contador = 0;
	}
	
	void OnMouseDown()
	{
		// Each branch tests this object's own name, so the script must sit on a collider with one
		// of these names; any other name does nothing.
		ObjetoPulsado = gameObject;
		
		if( ObjetoPulsado.name == "ColliderPalmera" )
		{
			Particulas.particleSystem.Play();
			
			Nina.animation.Play("Palmera Accion");
			
			contador = contador + 0.25f;
						
			// The check caps the count at its random total: with a total of 5, taps after the
			// fifth leave it at 5.
			if( interfaz.contadorOvilloTotal > interfaz.contadorOvillo )
			{
				interfaz.contadorOvillo = interfaz.contadorOvillo + 1;
			}
			
			AumentarTamano();
		}
		
		if( ObjetoPulsado.name == "ColliderLazos" )
		{
			Particulas.particleSystem.Play();
			
			Nina.animation.Play("Lazo Accion");
			
			if( interfaz.contadorLazoTotal > interfaz.contadorLazo )
			{
				interfaz.contadorLazo = interfaz.contadorLazo + 1;
			}
			
			contador = contador + 0.25f;
			
			AumentarTamano();
		}
		
		if( ObjetoPulsado.name == "ColliderCremallera" )
		{
			Nina.animation.Play("Cremallera Accion");
			
			if( interfaz.contadorCremalleraTotal > interfaz.contadorCremallera )
			{
				interfaz.contadorCremallera = interfaz.contadorCremallera + 1;
			}
			
			contador = contador + 0.25f;
			
			AumentarTamano();
		}
		
		if( ObjetoPulsado.name == "ColliderArbusto1" )
		{
			Nina.animation.Play("Arbusto1 Accion");
			
			if( interfaz.contadorAlgodonTotal > interfaz.contadorAlgodon )
			{
				interfaz.contadorAlgodon = interfaz.contadorAlgodon + 1;
			}
			
			contador = contador + 0.25f;
			
			AumentarTamano();
		}
		
		if( ObjetoPulsado.name == "ColliderArbusto2" )
		{
			Nina.animation.Play("Arbusto2 Accion");
			
			// Shows the stone on the panel and opens its pop-up, which InterfazTL2 clears when it
			// is clicked.
			interfaz.PiedraActivada = true;
			interfaz.clickGUIPiedra = true;
			
			contador = contador + 0.25f;
			
			AumentarTamano();
		}
		
		if( ObjetoPulsado.name == "ColliderHierba1" )
		{
			Nina.animation.Play("Hierba1 Accion");
			
			contador = contador + 0.25f;
			
			AumentarTamano();
		}
		
		if( ObjetoPulsado.name == "ColliderHierba2" )
		{
			Nina.animation.Play("Hierba2 Accion");
			
			contador = contador + 0.25f;
			
			AumentarTamano();
		}
		
		// Boton1 plays the Boton2 animation and Boton2 the Boton1 one; both feed the same button
		// counter.
		if( ObjetoPulsado.name == "ColliderBoton1" )
		{
			Nina.animation.Play("Boton2 Accion");
			
			if( interfaz.contadorBotonTotal > interfaz.contadorBoton )
			{
				interfaz.contadorBoton = interfaz.contadorBoton + 1;
			}
			
			contador = contador + 0.25f;
			
			AumentarTamano();
		}
		
		if( ObjetoPulsado.name == "ColliderBoton2" )
		{
			Nina.animation.Play("Boton1 Accion");
			
			if( interfaz.contadorBotonTotal > interfaz.contadorBoton )
			{
				interfaz.contadorBoton = interfaz.contadorBoton + 1;
			}
			
			contador = contador + 0.25f;
			
			AumentarTamano();
		}
	}
	
	void AumentarTamano()
	{
		if( contador < 1.25f )
		{
			// The sack grows by this object's x scale in x and by the running count in y and z, so
			// four taps add 0.25+0.5+0.75+1.0 = 2.5 to y and z.
			TamanoSaco.transform.localScale += new Vector3( transform.localScale.x, contador, contador );
		}
	}
}
