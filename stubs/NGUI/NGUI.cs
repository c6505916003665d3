// Stand-in for the NGUI widgets, which can't be had here (see README): only the members that src/
// calls. NGUI ships as source inside a Unity project, so these compile into the game's assembly.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName;
}

public class UILabel : MonoBehaviour
{
	public string text;
}
