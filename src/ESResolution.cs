/*
 * Copies an engine Resolution's width and height into settable ints; ResolutionResolver scales
 * outlines by Height.
 */
using UnityEngine;

public class ESResolution
{
	public ESResolution(Resolution resolution)
	{
		Width = resolution.width;
		Height = resolution.height;
	}

	public int Width {get;set;}
	public int Height {get;set;}
}
