using UnityEngine;

public class EscenaReposo : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		// The clip "Escena" must exist on this Animation, or the indexer yields null.
		animation["Escena"].speed = 0.5f;
	}
}
