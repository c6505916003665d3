/*
 * Clicking moves this UISprite from an even botones name to the odd name just below it, with
 * botones_00 going to botones_23. The new name matches no case, so a second click does nothing.
 * For the first six names, each click also raises the shared SpritesRandom.contadorPlanta and
 * plays padre's growth animations. Start caches the sprite, so OnClick needs Start to have run
 * first.
 */
using UnityEngine;


public class Iconomalbien: MonoBehaviour {

	private UISprite sprite;
	public GameObject padre;
	void Start () {
		sprite= this.gameObject.GetComponent<UISprite>();
	}

	void OnClick()
	{
		// Names are compared exactly, and any name not listed leaves everything unchanged.
		switch(sprite.spriteName){

		case "botones_00":
			sprite.spriteName="botones_23";
			// contadorPlanta is static on SpritesRandom, so clicks on every Iconomalbien add to
			// one shared count.
			SpritesRandom.contadorPlanta++;
			// Worked example starting from 1: the first counted click gives 2 and plays
			// CrecimientoPlanta2, the next gives 3 and plays CrecimientoPlanta3, and the next
			// gives 4 and plays CrecimientoPlanta4.
			if(SpritesRandom.contadorPlanta==2)
			{
				padre.animation.Play("CrecimientoPlanta2");
			}
			if(SpritesRandom.contadorPlanta==3)
			{
				padre.animation.Play("CrecimientoPlanta3");
			}
			if(SpritesRandom.contadorPlanta==4)
			{
				padre.animation.Play("CrecimientoPlanta4");
				// Once CrecimientoPlanta4 has started, the count goes back to 1, so the next
				// counted click plays CrecimientoPlanta2 again.
				if(padre.animation.IsPlaying("CrecimientoPlanta4"))
				{
					SpritesRandom.contadorPlanta=1;
				}
			}
			
			break;
		// Same counting and animation steps as botones_00, repeated through botones_10 with only
		// the sprite names changed.
		case "botones_02":
			sprite.spriteName="botones_01";
			SpritesRandom.contadorPlanta++;
			if(SpritesRandom.contadorPlanta==2)
			{
				padre.animation.Play("CrecimientoPlanta2");
			}
			if(SpritesRandom.contadorPlanta==3)
			{
				padre.animation.Play("CrecimientoPlanta3");
			}
			if(SpritesRandom.contadorPlanta==4)
			{
				padre.animation.Play("CrecimientoPlanta4");
				// The reset depends on IsPlaying being true straight after Play; if it is false,
				// the count stays at 4, and later clicks reach values that no branch handles.
				if(padre.animation.IsPlaying("CrecimientoPlanta4"))
				{
					SpritesRandom.contadorPlanta=1;
				}
			}
			break;
		case "botones_04":
			sprite.spriteName="botones_03";
			SpritesRandom.contadorPlanta++;
			if(SpritesRandom.contadorPlanta==2)
			{
				padre.animation.Play("CrecimientoPlanta2");
			}
			if(SpritesRandom.contadorPlanta==3)
			{
				padre.animation.Play("CrecimientoPlanta3");
			}
			if(SpritesRandom.contadorPlanta==4)
			{
				padre.animation.Play("CrecimientoPlanta4");
				if(padre.animation.IsPlaying("CrecimientoPlanta4"))
				{
					SpritesRandom.contadorPlanta=1;
				}
			}
			break;
		case "botones_06":
			sprite.spriteName="botones_05";
			SpritesRandom.contadorPlanta++;
			if(SpritesRandom.contadorPlanta==2)
			{
				padre.animation.Play("CrecimientoPlanta2");
			}
			if(SpritesRandom.contadorPlanta==3)
			{
				padre.animation.Play("CrecimientoPlanta3");
			}
			if(SpritesRandom.contadorPlanta==4)
			{
				padre.animation.Play("CrecimientoPlanta4");
				if(padre.animation.IsPlaying("CrecimientoPlanta4"))
				{
					SpritesRandom.contadorPlanta=1;
				}
			}
			break;
		case "botones_08":
			sprite.spriteName="botones_07";
			SpritesRandom.contadorPlanta++;
			if(SpritesRandom.contadorPlanta==2)
			{
				padre.animation.Play("CrecimientoPlanta2");
			}
			if(SpritesRandom.contadorPlanta==3)
			{
				padre.animation.Play("CrecimientoPlanta3");
			}
			if(SpritesRandom.contadorPlanta==4)
			{
				padre.animation.Play("CrecimientoPlanta4");
				if(padre.animation.IsPlaying("CrecimientoPlanta4"))
				{
					SpritesRandom.contadorPlanta=1;
				}
			}
			break;
		case "botones_10":
			sprite.spriteName="botones_09";
			SpritesRandom.contadorPlanta++;
			if(SpritesRandom.contadorPlanta==2)
			{
				padre.animation.Play("CrecimientoPlanta2");
			}
			if(SpritesRandom.contadorPlanta==3)
			{
				padre.animation.Play("CrecimientoPlanta3");
			}
			if(SpritesRandom.contadorPlanta==4)
			{
				padre.animation.Play("CrecimientoPlanta4");
				if(padre.animation.IsPlaying("CrecimientoPlanta4"))
				{
					SpritesRandom.contadorPlanta=1;
				}
			}
			break;
		// From botones_12 on, a click only swaps the sprite and leaves contadorPlanta and padre's
		// animations untouched.
		case "botones_12":
			sprite.spriteName="botones_11";
			break;
		case "botones_14":
			sprite.spriteName="botones_13";
			break;
		case "botones_16":
			sprite.spriteName="botones_15";
			break;
		case "botones_18":
			sprite.spriteName="botones_17";
			break;
		case "botones_20":
			sprite.spriteName="botones_19";
			break;
		case "botones_22":
			sprite.spriteName="botones_21";
			break;
		}
	}
}
