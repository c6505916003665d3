/*
 * Each frame, activates only the effect objects whose key matches the static nombre, which
 * ParteCuerpo clicks set, and deactivates all the others.
 */
using UnityEngine;

public class Particles : MonoBehaviour {
	public GameObject cabeza;
	public GameObject pies;
	public GameObject torso;
	public GameObject espalda;
	public GameObject pierna;
	public GameObject pierna2;
	public GameObject culo;
	public GameObject manos1;
	public GameObject manos2;
	public GameObject brazos1;
	public GameObject brazos2;
	/// <summary>
	/// Starts null, so every group stays hidden until a matching click; a name with no match also
	/// hides every group.
	/// </summary>
	public static string nombre;
	
	void Update(){
		// Example: clicking an object named Arm sets nombre to "ArmP", so brazos1 and brazos2
		// switch on and the other groups switch off.
		if(nombre=="HeadP"){
			cabeza.SetActive(true);
		}
		else{
			cabeza.SetActive(false);
		}
		if(nombre=="TorsoP"){
			torso.SetActive(true);
		}
		else{
			torso.SetActive(false);
		}
		if(nombre=="ArmP"){
			brazos1.SetActive(true);
			brazos2.SetActive(true);
		}
		else{
			brazos1.SetActive(false);
			brazos2.SetActive(false);
		}
		if(nombre=="BackP"){
			espalda.SetActive(true);
		}
		else{
			espalda.SetActive(false);
		}
		if(nombre=="HandP"){
			manos1.SetActive(true);
			manos2.SetActive(true);
		}
		else{
			manos1.SetActive(false);
			manos2.SetActive(false);
		}
		if(nombre=="LegP"){
			pierna.SetActive(true);
			pierna2.SetActive(true);
		}
		else{
			pierna.SetActive(false);
			pierna2.SetActive(false);
		}
		if(nombre=="FeetP"){
			pies.SetActive(true);
		}
		else{
			pies.SetActive(false);
		}
		if(nombre=="BottomP"){
			culo.SetActive(true);
		}
		else{
			culo.SetActive(false);
		}
	}
}
