// Stand-in for the engine's layer mask and its table of 32 layer names, which the host may fill.
using System;

namespace UnityEngine
{
	public struct LayerMask
	{
		public static readonly string[] layerNames = new string[32];

		public static int NameToLayer(string layerName)
		{
			return Array.IndexOf(layerNames, layerName);
		}
	}
}
