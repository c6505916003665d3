/*
 * On mouse-down, writes this object's name to font's label and sets Particles.nombre to that name
 * plus "P".
 */
using UnityEngine;

public class ParteCuerpo : MonoBehaviour {

	public GameObject font;
	private UILabel label;
	public GameObject hijo;
	// Use this for initialization
	void Start () {
		label=font.GetComponent<UILabel>();
	}

	void OnMouseDown(){
		label.text=this.gameObject.name;
		Particles.nombre=this.gameObject.name+"P";

	}
}
