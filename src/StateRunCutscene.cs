/// <summary>
/// Names the cutscene state by its id; the constructor ignores main.
/// </summary>
public class StateRunCutscene : State
{
	public const string Id = "cutscene";

	public StateRunCutscene(MainScript main)
	{
	}

	public override string IdForCompare
	{
		get { return Id; }
	}
}
