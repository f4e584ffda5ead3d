/*
 * Screen script holding the transform of its backing scenery object.
 */
using UnityEngine;

public class ScreenCharacterSelect : MonoBehaviour
{
	public Transform BackingScenery;
}
