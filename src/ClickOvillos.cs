using UnityEngine;

public class ClickOvillos : MonoBehaviour 
{			
	void OnMouseDown()
	{		
		animation.Play("OvillosAccion");
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The idle clip "Ovillos" is restarted on any frame where the action clip is not playing.
		if( animation.IsPlaying( "OvillosAccion" ) == false )
		{
			animation.Play("Ovillos");
		}
	}
}
