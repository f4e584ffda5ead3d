/// <summary>
/// Where the journey is: a zone and a position in it.
/// </summary>
public class JourneyData
{
	public JourneyData(TreasureTracker treasureTracker)
	{
		TreasureTracker = treasureTracker;
	}

	public TreasureTracker TreasureTracker {get;set;}
	public eZone Zone {get;set;}
	public int Position {get;set;}

	public IslandDescription Current
	{
		get { return new IslandDescription { Zone = Zone, Position = Position }; }
	}
}
