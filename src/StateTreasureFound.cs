/// <summary>
/// Reports the treasure_found id for comparison and adds nothing else.
/// </summary>
public class StateTreasureFound : State
{
	public const string Id = "treasure_found";

	public override string IdForCompare
	{
		get { return Id; }
	}
}
