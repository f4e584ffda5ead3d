/// <summary>
/// Names the talk-box state by its id; the constructor ignores main.
/// </summary>
public class StateTalkBox : State
{
	public const string Id = "t_msg_box";

	public StateTalkBox(MainScript main)
	{
	}

	public override string IdForCompare
	{
		get { return Id; }
	}
}
