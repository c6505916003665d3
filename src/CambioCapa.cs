/*
 * On click, shows CapaActiva, puts nombreSprite on this object's UISprite and the off names on the
 * Interfaz1 and Interfaz2 sprites, and hides capa1.
 */
using UnityEngine;

public class CambioCapa : MonoBehaviour {
	public GameObject CapaActiva;
	public GameObject capa1;
	public GameObject capa2;
	public GameObject Interfaz1;
	public GameObject Interfaz2;
	private UISprite sprite;
	private UISprite sprite1;
	private UISprite sprite2;
	public string nombreSprite;
	public string cambioNombre1off;
	public string cambioNombre2off;



	// Use this for initialization
	void Start () {
		sprite=this.gameObject.GetComponent<UISprite>();
		sprite1= Interfaz1.gameObject.GetComponent<UISprite>();
		sprite2= Interfaz2.gameObject.GetComponent<UISprite>();
	}
	
	void OnClick(){
		// Both branches run the same steps except for capa2, which is shown only for the object
		// named Musculos and hidden for any other name.
		if(this.gameObject.name=="Musculos"){
			CapaActiva.SetActive(true);
			sprite.spriteName=nombreSprite;
			sprite1.spriteName=cambioNombre1off;
			sprite2.spriteName=cambioNombre2off;
			capa1.SetActive(false);
			capa2.SetActive(true);
		}
		else{
			CapaActiva.SetActive(true);
			sprite.spriteName=nombreSprite;
			sprite1.spriteName=cambioNombre1off;
			sprite2.spriteName=cambioNombre2off;
			capa1.SetActive(false);
			capa2.SetActive(false);
		}
	}
}
