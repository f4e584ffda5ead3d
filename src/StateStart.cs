/// <summary>
/// The start menu: Accept goes on to choosing the first island.
/// </summary>
public class StateStart : State
{
	public const string Id = "start";

	private readonly StateStack _states;
	private readonly StartMenu _menu;
	private readonly Controller _controller;

	public StateStart(StateStack states, StartMenu menu, Controller controller)
	{
		_states = states;
		_menu = menu;
		_controller = controller;
	}

	public override string IdForCompare
	{
		get { return Id; }
	}

	public override void Update()
	{
		// Nothing happens until Accept goes down; every earlier frame returns here.
		if(!_controller.AcceptPressed)
		{
			return;
		}
		_menu.gameObject.SetActive(false);
		_menu.Backing.SetActive(false);
		// Popping before the push makes the island chooser replace this state instead of sitting
		// above it.
		_states.Pop();
		MainScript main = MainScript.Main;
		// Each new journey from the start menu begins in the Jungle at position 1.
		main.JourneyData.Zone = eZone.Jungle;
		main.JourneyData.Position = 1;
		StateChooseIsland chooseIsland = new StateChooseIsland(main.ChooseIslandSettings);
		_states.Push(chooseIsland);
		chooseIsland.TurnOn();
	}
}
