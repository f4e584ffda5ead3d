using System;

/// <summary>
/// The debug warp screen, opened over the pause: the dpad picks a zone, Accept warps there.
/// </summary>
public class StateWarp : State
{
	public const string Id = "warp";

	private readonly StateStack _states;
	private readonly ScreenWarp _screen;
	private readonly Controller _controller;
	private eZone _zone;

	public StateWarp(StateStack states, ScreenWarp screen, Controller controller)
	{
		_states = states;
		_screen = screen;
		_controller = controller;
	}

	public override string IdForCompare
	{
		get { return Id; }
	}

	public override void Update()
	{
		if(!_screen.gameObject.activeSelf)
		{
			_screen.gameObject.SetActive(true);
			_zone = eZone.Jungle;
			return;
		}
		int zones = Enum.GetValues<eZone>().Length;
		if(_controller.DpadDownPressed)
		{
			_zone = (eZone)(((int)_zone + 1) % zones);
		}
		if(_controller.DpadUpPressed)
		{
			_zone = (eZone)(((int)_zone + zones - 1) % zones);
		}
		if(_controller.AcceptPressed)
		{
			// Warp empties the stack, so the pause under this screen is never popped by its own state.
			_screen.gameObject.SetActive(false);
			MainScript.Main.Menus.ScreenPause.gameObject.SetActive(false);
			MainScript.Main.Resume();
			MainScript.Main.Warp(_zone);
		}
		else if(_controller.DeclinePressed)
		{
			_screen.gameObject.SetActive(false);
			_states.Pop();
		}
	}
}
