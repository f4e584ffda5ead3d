/// <summary>
/// Holds two settable per-zone treasure values, with no logic of its own.
/// </summary>
public class TreasureTracker
{
	public int MaxTreasurePerZone {get;set;}
	public float TreasureChancePerZone {get;set;}
}
