/*
 * Empty screen script; Menus.ScreenWarp holds one, built inactive by Scene.
 */
using UnityEngine;

public class ScreenWarp : MonoBehaviour
{
}
