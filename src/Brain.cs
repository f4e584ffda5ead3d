/*
 * Script holding a NavManager reference; Scene adds it to the crew master and to a Settler object.
 */
using UnityEngine;

public class Brain : MonoBehaviour
{
	public NavManager NavManager;
}
