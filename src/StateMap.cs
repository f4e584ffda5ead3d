/// <summary>
/// Stack state identified by "map", with no update behaviour of its own.
/// </summary>
public class StateMap : State
{
	public const string Id = "map";

	public override string IdForCompare
	{
		get { return Id; }
	}
}
