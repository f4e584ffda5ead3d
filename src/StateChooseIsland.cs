/// <summary>
/// The island chooser: Accept generates the journey's current island.
/// </summary>
public class StateChooseIsland : State
{
	public const string Id = "choose_island";

	private readonly IslandChooseSettings _settings;

	public StateChooseIsland(IslandChooseSettings settings)
	{
		_settings = settings;
	}

	public override string IdForCompare
	{
		get { return Id; }
	}

	/// <summary>
	/// Shows the screen; Scene builds it inactive, so nothing appears until this is called.
	/// </summary>
	public void TurnOn()
	{
		_settings.Screen.SetActive(true);
	}

	public override void Update()
	{
		MainScript main = MainScript.Main;
		if(!main.Controller.AcceptPressed)
		{
			return;
		}
		_settings.Screen.SetActive(false);
		// Pop comes before Push so the generator takes the chooser's place on the stack; Init
		// follows Push, with the island from JourneyData's current zone and position.
		main.States.Pop();
		StateGenerate generate = new StateGenerate(main);
		main.States.Push(generate);
		generate.Init(main.JourneyData.Current);
	}
}
