/*
 * Script whose Listener field holds a DayNightChanger; Scene shares one instance between HUD and
 * MainScript.
 */
using UnityEngine;

public class DayNightUIScript : MonoBehaviour
{
	public DayNightChanger Listener;
}
