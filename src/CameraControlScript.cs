/*
 * Holds the IsoCamera that Scene adds on the same GameObject.
 */
using UnityEngine;

public class CameraControlScript : MonoBehaviour
{
	public IsoCamera IsoCamera;
}
