/*
 * Shows a books image as a button 80% of the screen wide and tall, centred at 50% across and 62%
 * down; clicking it hides this object.
 */
using UnityEngine;

public class GuiLibros : MonoBehaviour 
{		
	int anchuraImagen = 80;
	int alturaImagen = 80;
	public Texture2D Libros;
	
	ScaledRect centrado;
	
	// Use this for initialization
	void Start () 
	{
		centrado = new ScaledRect(50 - anchuraImagen/2, 62 - alturaImagen/2, anchuraImagen, alturaImagen);
	}
	
	void OnGUI() 
	{
		if (GUI.Button(centrado,Libros,GUIStyle.none) == true) 
		{
			gameObject.SetActive(false);
		}	
	}
}
