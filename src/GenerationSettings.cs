/*
 * Serializable pair of treasure limits that Scene assigns to MapGenerator.
 */
using System;

[Serializable]
public class GenerationSettings
{
	public int MaxTreasurePerZone;
	public float TreasureChancePerZone;
}
