/*
 * Each frame, shows or hides activo to match the static Globales.activado flag.
 */
using UnityEngine;

public class OcultarInterfaz : MonoBehaviour 
{
	public GameObject activo;

	void Update () 
	{
		if (Globales.activado)
		{
			activo.SetActive (true);
		}
		else
		{
			activo.SetActive (false);
		}

	}
}
