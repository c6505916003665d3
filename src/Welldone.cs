/*
 * Shows the thumbs-up object once the maze-end trigger is entered. It hides the object again after
 * its Escalado animation is no longer playing, or when the global reset flag is set.
 */
using UnityEngine;

public class Welldone : MonoBehaviour 
{
	bool finalLaberinto;
	public GameObject DedoArriba;
	int contadorVeces;
	
	void OnTriggerEnter(Collider infoCollider)
	{
		contadorVeces = 1;
		
		finalLaberinto = true;
	}
	
	void Update()
	{
		if( Globales.desaparecer == true )
		{
			contadorVeces = 0;
		}
		
		if( finalLaberinto == true && contadorVeces == 1 )
		{		
			DedoArriba.SetActive(true);
			
			if( DedoArriba.animation.IsPlaying("Escalado") == false )
			{
				contadorVeces = 0;
			}
		}
		else
		{
			DedoArriba.SetActive(false);
		}
	}
}
