using UnityEngine;

/// <summary>
/// Slows the four plant-growth clips to half speed.
/// </summary>
public class VelocidadAnimacionesPlanta : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		animation["CrecimientoPlanta1"].speed = 0.5f;
		animation["CrecimientoPlanta2"].speed = 0.5f;
		animation["CrecimientoPlanta3"].speed = 0.5f;
		animation["CrecimientoPlanta4"].speed = 0.5f;
	}
		
	// Update is called once per frame
	void Update () 
	{
		
	}
}
