/*
 * Replaces the island's description with the given one; StateGenerate calls Generate.
 */
using UnityEngine;

public class MapGenerator : MonoBehaviour
{
	public GenerationSettings GenerationSettings;
	public Island IslandObject;

	public void Generate(IslandDescription description)
	{
		IslandObject.Clear();
		IslandObject.Description = description;
	}
}
