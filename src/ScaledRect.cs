/*
 * Describes a rectangle in percentages of a containing area and converts it to pixels. The
 * implicit conversion measures against the whole screen, so an instance can be passed wherever a
 * Rect is expected.
 */
using UnityEngine;

public class ScaledRect
{
	public float left;
	public float top;
	public float width;
	public float height;
	
	public ScaledRect(float left, float top, float width, float height)
	{
		this.left = left;
		this.top = top;
		this.width = width;
		this.height = height;
	}
	
	public Rect RelativeRect(float offsetLeft, float offsetTop, float totalWidth, float totalHeight) 
	{		
		// Example: left 10 in an 800-wide area at offset 0 gives 80 pixels, and width 80 gives
		// 640.
		float posleft = offsetLeft + left * totalWidth / 100;
		float postop = offsetTop + top * totalHeight / 100;
		float anchura = width * totalWidth / 100;
		float altura = height * totalHeight / 100;
	
		return new Rect(posleft, postop, anchura, altura);
	}
	
	public Rect RelativeRect(Rect relativeRect) 
	{			
		return RelativeRect(relativeRect.x,relativeRect.y,relativeRect.width,relativeRect.height);	
	}
	public static implicit operator Rect(ScaledRect scaledRect)
	{	
		return scaledRect.RelativeRect(0,0,Screen.width, Screen.height);	
	}
}
