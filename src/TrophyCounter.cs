/// <summary>
/// Declares a type with no fields or methods.
/// </summary>
public class TrophyCounter
{
}
