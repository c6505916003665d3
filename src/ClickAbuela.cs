using UnityEngine;

/// <summary>
/// Tapping the grandmother shows her caption and hides the girl's, so that only one caption is on
/// screen at a time. The caption sits where ClickNina draws the girl's.
/// </summary>
public class ClickAbuela : MonoBehaviour 
{
	public Texture2D textoAbuela;
	public bool guiAbu;
	GameObject ninilla;
	ClickNina clickNina;
	
	// Use this for initialization
	void Start () 
	{
		ninilla = GameObject.Find("Nina");
		clickNina = ninilla.GetComponent<ClickNina>();
	}
	
	void OnMouseDown()
	{
		clickNina.guiNina = false;
		
		guiAbu = true;
	}
	
	void OnGUI()
	{
		if( guiAbu == true )
		{
			Rect rectangulo = new Rect( Globales.ancho / 2 - Globales.alto * 0.3f, Globales.alto - ( Globales.alto * 0.25f), Globales.alto * 0.6f, Globales.alto * 0.1f );
			
			GUI.DrawTexture( rectangulo, textoAbuela );
			
			// An invisible button over the same rect lets a tap on the caption close it.
			if( GUI.Button( rectangulo, string.Empty, GUIStyle.none ))
			{
				guiAbu = false;
			}
		}
	}
}
