/// <summary>
/// Holds the plant's growth stage, shared by all the challenge icons. It starts at 1, and
/// Iconomalbien plays stages 2, 3 and 4.
/// </summary>
public class SpritesRandom 
{
	public static int contadorPlanta = 1;
}
