/// <summary>
/// Stack state identified by "msg_box", with no update behaviour of its own.
/// </summary>
public class StateMessageBox : State
{
	public const string Id = "msg_box";

	public StateMessageBox(MainScript main)
	{
	}

	public override string IdForCompare
	{
		get { return Id; }
	}
}
