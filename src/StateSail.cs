/// <summary>
/// Sails on to the journey's next position and opens the island chooser there.
/// </summary>
public class StateSail : State
{
	public const string Id = "sail";

	public override string IdForCompare
	{
		get { return Id; }
	}

	public override void Update()
	{
		MainScript main = MainScript.Main;
		main.JourneyData.Position++;
		main.States.Pop();
		StateChooseIsland chooseIsland = new StateChooseIsland(main.ChooseIslandSettings);
		main.States.Push(chooseIsland);
		chooseIsland.TurnOn();
	}
}
