/// <summary>
/// Stack state "menu_vault" with a flag for being opened from the start screen.
/// </summary>
public class StateMenuVault : State
{
	public const string Id = "menu_vault";

	public bool WasOpenedFromStartScreen {get;set;}

	public override string IdForCompare
	{
		get { return Id; }
	}
}
