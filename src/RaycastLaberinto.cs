/*
 * Walks a character toward the point clicked on the object named Suelo. While a click target is
 * pending, each frame it turns to face the target and steps forward until it is within 2 units,
 * playing the walk animation. Otherwise it plays the idle animation every frame.
 */
using UnityEngine;

public class RaycastLaberinto : MonoBehaviour 
{
	Vector3 destino;
	float alturaInicial;
	
	public Camera camara;
	public GameObject antonia;
	
	public float velocidad = 2.0f;
	
	RaycastHit hit = new RaycastHit();
	
	public GameObject objetoInicial;
	
	bool cargaArranque;
	
	bool pulsado = false;
	
	// Use this for initialization
	void Start () 
	{
		cargaArranque = true;
		
		antonia.animation["andar"].speed = 0.5f;
		antonia.animation["reposo"].speed = 0.5f;

		alturaInicial = transform.position.y;
		// Freezing rotation keeps physics from tipping the body; turning comes only from LookAt.
		rigidbody.freezeRotation = true;
		
		destino = objetoInicial.transform.position;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The target is held at the starting height, so LookAt turns the body without tilting it
		// toward the clicked point.
		destino.y = alturaInicial;
		
		if (Input.GetMouseButtonDown(0))
		{
			Ray ray = camara.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(ray, out hit) == true )
			{
				Debug.DrawLine(ray.origin, hit.point, Color.red);
				
				if( hit.collider.name == "Suelo" ) 
				{
					antonia.animation.Play("andar");
					
					destino = hit.point;
					
					pulsado = true;
				}
			}
		}
		
		if( pulsado == true )
		{
			if( Vector3.Distance( transform.position, destino ) >= 2 )
			{
				transform.LookAt( destino );
				// The step is velocidad units per frame: at 60 frames per second, the default 2
				// gives 120 units a second.
				transform.Translate(0,0,velocidad);	
			}
			else
			{
				pulsado = false;
			}
		}
		else
		{
			antonia.animation.Play("reposo");
		}
	}
}
