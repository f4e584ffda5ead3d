/// <summary>
/// Stack state with no behaviour of its own, identified by the id "null".
/// </summary>
public class NullState : State
{
	public const string Id = "null";

	public override string IdForCompare
	{
		get { return Id; }
	}
}
