/// <summary>
/// Empty class, used as the type of DayNightUIScript.Listener.
/// </summary>
public class DayNightChanger
{
}
