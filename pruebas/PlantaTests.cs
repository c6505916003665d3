using UnityEngine;
using Xunit;

// The scripts share the engine's scene and their own statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PlantaTests
{
	[Fact]
	public void LosIconosGiranYLaPlantaCrece()
	{
		Motor.NuevaEscena();
		SpritesRandom.contadorPlanta = 1;
		GameObject planta = new GameObject("Planta");
		planta.AddComponent<Animation>();
		for (int i = 1; i <= 4; i++)
		{
			planta.animation.AddClip(new AnimationClip { name = "CrecimientoPlanta" + i, length = 1 }, "CrecimientoPlanta" + i);
		}
		planta.AddComponent<VelocidadAnimacionesPlanta>();
		UISprite[] iconos = new UISprite[4];
		string[] nombres = { "botones_00", "botones_02", "botones_04", "botones_12" };
		for (int i = 0; i < 4; i++)
		{
			GameObject icono = new GameObject(nombres[i]);
			iconos[i] = icono.AddComponent<UISprite>();
			iconos[i].spriteName = nombres[i];
			icono.AddComponent<Iconomalbien>().padre = planta;
		}
		Motor.Cuadro();

		string[] girados = { "botones_23", "botones_01", "botones_03" };
		for (int i = 0; i < 3; i++)
		{
			iconos[i].gameObject.SendMessage("OnClick");
			Assert.Equal(girados[i], iconos[i].spriteName);
			Assert.True(planta.animation.IsPlaying("CrecimientoPlanta" + (i + 2)));
		}
		iconos[3].gameObject.SendMessage("OnClick");
		iconos[0].gameObject.SendMessage("OnClick");
		Assert.Equal("botones_11", iconos[3].spriteName);
		Assert.Equal("botones_23", iconos[0].spriteName);
		Assert.True(planta.animation.IsPlaying("CrecimientoPlanta4"));
		Assert.Equal(4, SpritesRandom.contadorPlanta);
	}
}
