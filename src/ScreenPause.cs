/*
 * Empty script; StatePause toggles its GameObject to show and hide the pause screen.
 */
using UnityEngine;

public class ScreenPause : MonoBehaviour
{
}
