using UnityEngine;

public class StatePause : State
{
	public const string Id = "pause";

	private readonly ScreenPause _screen;

	public StatePause(ScreenPause screen)
	{
		_screen = screen;
	}

	public override string IdForCompare
	{
		get { return Id; }
	}

	/// <summary>
	/// The first update only shows the screen, so the press that paused does not also resume.
	/// </summary>
	public override void Update()
	{
		if(!_screen.gameObject.activeSelf)
		{
			_screen.gameObject.SetActive(true);
			return;
		}
		MainScript main = MainScript.Main;
		if(main.Controller.OptionsPressed || main.Controller.DeclinePressed)
		{
			_screen.gameObject.SetActive(false);
			main.Resume();
			main.States.Pop();
		}
	}
}
