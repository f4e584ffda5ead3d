/// <summary>
/// Stack state identified by "manage_crew", with no update behaviour of its own.
/// </summary>
public class StateManageCrew : State
{
	public const string Id = "manage_crew";

	public override string IdForCompare
	{
		get { return Id; }
	}
}
