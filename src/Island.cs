using UnityEngine;

public class Island : MonoBehaviour
{
	public LocationMonitor LocationMonitor;

	/// <summary>
	/// What was generated here; null while the island is clear.
	/// </summary>
	public IslandDescription Description {get;set;}

	public IslandDescription Save()
	{
		return Description == null ? null : new IslandDescription { Zone = Description.Zone, Position = Description.Position };
	}

	public void Clear()
	{
		Description = null;
	}
}
