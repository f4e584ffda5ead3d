using System.Collections.Generic;

/// <summary>
/// The game's states, the top one running. It starts holding a NullState.
/// </summary>
public class StateStack
{
	private readonly List<State> _states = new List<State> { new NullState() };

	/// <summary>
	/// Null once the stack is empty.
	/// </summary>
	public State Top
	{
		get { return _states.Count > 0 ? _states[_states.Count - 1] : null; }
	}

	public void Push(State state)
	{
		_states.Add(state);
	}

	public void Pop()
	{
		_states.RemoveAt(_states.Count - 1);
	}

	public void Update()
	{
		Top.Update();
	}
}
