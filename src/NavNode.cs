/*
 * A navigation point; NavManager.FindNode skips Blocked nodes when asked for walkable ones.
 */
using UnityEngine;

public class NavNode
{
	public Vector3 Position {get;set;}
	public bool Blocked {get;set;}
}
