/// <summary>
/// Keeps the Navbar passed to its constructor in a private field.
/// </summary>
public class TriggerSet
{
	private Navbar _navbar;

	public TriggerSet(Navbar navbar)
	{
		_navbar = navbar;
	}
}
