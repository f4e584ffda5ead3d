using UnityEngine;

public static class ResolutionResolver
{
	public static int AntiAliasing = 2;

	public static ESResolution DesktopRes {get;set;}
	public static float OutlineScale {get;set;}

	public static void ApplyAA()
	{
		QualitySettings.antiAliasing = AntiAliasing;
	}

	/// <summary>
	/// Outlines are drawn for 1080 lines; other desktop heights scale them.
	/// </summary>
	public static void SetupOutline()
	{
		OutlineScale = DesktopRes.Height / 1080f;
	}
}
