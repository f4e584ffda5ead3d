/// <summary>
/// One entry of the StateStack; only the state on top is updated.
/// </summary>
public abstract class State
{
	public abstract string IdForCompare {get;}

	public virtual void Update()
	{
	}
}
