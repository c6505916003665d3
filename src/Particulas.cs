using UnityEngine;

public class Particulas : MonoBehaviour 
{	
	public GameObject particulas;
	
	/// <summary>
	/// The ray is cast every frame but is acted on only on the frame of a left-button press.
	/// </summary>
	void Update () 
	{
		//Representa la posición del ratón en la pantalla
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

		RaycastHit hit;
		//rayo desde la posicion del ratón en la pantalla
		if (Physics.Raycast(ray, out hit)) 
		{
			if( Input.GetMouseButtonDown(0) == true )
			{
				if( hit.collider.name == "colisionSuelo" )
				{
					// The emitter is placed 15 units above the hit point on the ground.
					particulas.transform.position = new Vector3( hit.point.x, hit.point.y + 15, hit.point.z );
					particulas.particleSystem.Play();
				}
			}
		}
	}
}
