/*
 * Loads the level named Greenland1 when this object is clicked.
 */
using UnityEngine;

public class click1 : MonoBehaviour 
{
	void OnMouseDown()
    {
    	Application.LoadLevel("Greenland1");
    }
}
