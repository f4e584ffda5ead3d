/// <summary>
/// Generates the island given to Init, then goes back to play.
/// </summary>
public class StateGenerate : State
{
	public const string Id = "generate";

	private readonly MainScript _main;
	private IslandDescription _description;

	public StateGenerate(MainScript main)
	{
		_main = main;
	}

	public override string IdForCompare
	{
		get { return Id; }
	}

	public void Init(IslandDescription description)
	{
		_description = description;
	}

	public override void Update()
	{
		_main.MapGenerator.Generate(_description);
		_main.GenerationFinished = true;
		_main.PopMenus();
	}
}
