/*
 * Drops twelve boxes under strong gravity: while Globales.activado holds, a short timer first
 * hides them and the next frame turns their physics on and shows them again. Otherwise they are
 * held kinematic and without gravity.
 */
using UnityEngine;

public class ActivarCollider : MonoBehaviour 
{
	public GameObject[] cajas;
	
	float contador = 0.1f;
	float contadorTotal = 0.3f;
	
	void Update () 
	{
		if( Globales.desaparecer == true && Globales.pulsadoLimpiar == true )
		{
			contador = 0.1f;
		}
		
		if( Globales.activado == true )
		{
			// The counter starts at 0.1 and rises five units per second, so it reaches 0.3 after
			// about 0.04 s. It then parks at 0 until a clear request sets it back to 0.1.
			if( contador >= contadorTotal )
			{
				for( int i = 0; i <= 11; i++ )
				{
					cajas[i].SetActive(false);
				}
			
				contador = 0;
			}
			else
			{
				if( contador > 0 )
				{
					contador += ( Time.deltaTime * 5 );
				}
			
				if( contador == 0 )
				{
					for( int i = 0; i <= 11; i++ )
					{
						cajas[i].rigidbody.isKinematic = false;		
						cajas[i].rigidbody.useGravity = true;
						Physics.gravity = new Vector3(0, -100f, 0);
						cajas[i].SetActive(true);
					}
				}
			}
		}
		else
		{
			for( int i = 0; i <= 11; i++ )
			{
				cajas[i].rigidbody.isKinematic = true;	
				cajas[i].rigidbody.useGravity = false;
			}
		}
	}
}
