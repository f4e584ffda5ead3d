/// <summary>
/// What a continue save holds: player data and the current island, read back as XML by
/// ContinueData.
/// </summary>
public class SaveData
{
	public PlayerSaveData Player {get;set;}
	public IslandDescription Island {get;set;}
}
