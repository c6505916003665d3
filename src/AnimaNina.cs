/*
 * Sets the girl's three animations to half speed and plays the look animation on click. Each frame
 * it keeps the idle loop playing while neither look nor walk runs.
 */
using UnityEngine;

public class AnimaNina : MonoBehaviour 
{
	public GameObject nina;
	
	// Use this for initialization
	void Start () 
	{
		nina.animation["Nina Bucle"].speed = 0.5f;
		nina.animation["Nina Vista"].speed = 0.5f;
		nina.animation["Nina Andar"].speed = 0.5f;
	}

	void OnMouseDown()
	{
		nina.animation.Play("Nina Vista");
	}
	
	void Update()
	{
		if( nina.animation.IsPlaying("Nina Vista") == true ||
			nina.animation.IsPlaying("Nina Andar") == true )
		{
			nina.animation.Stop("Nina Bucle");
		}
		else
		{
			nina.animation.Play( "Nina Bucle" );	
		}
	}
}
