/*
 * Slows the pots animation to half speed and plays it when this object is clicked.
 */
using UnityEngine;

public class AnimaMacetas : MonoBehaviour 
{
	public GameObject macetaPadre;
	
	// Use this for initialization
	void Start () 
	{
		macetaPadre.animation["Macetas"].speed = 0.5f;
	}

	void OnMouseDown()
	{
		macetaPadre.animation.Play("Macetas");
	}
}
