/// <summary>
/// Names the play state by its id; the constructor ignores main.
/// </summary>
public class StatePlay : State
{
	public const string Id = "play";

	public StatePlay(MainScript main)
	{
	}

	public override string IdForCompare
	{
		get { return Id; }
	}
}
