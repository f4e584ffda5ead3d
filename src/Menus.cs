/*
 * Holds the HUD and menu screens Scene builds; ScreenPause, ScreenWarp, StartMenu and BonusMessage
 * start inactive.
 */
using UnityEngine;

public class Menus : MonoBehaviour
{
	public HUD HUD;
	public ScreenPause ScreenPause;
	public ScreenWarp ScreenWarp;
	public StartMenu StartMenu;
	public ScreenCharacterSelect ScreenCharacterSelect;
	public Navbar Navbar;
	public BonusMessage BonusMessage;
}
