using UnityEngine;

public class NavManager : MonoBehaviour
{
	public NavNode[] Nodes;

	/// <summary>
	/// The node nearest the position, skipping blocked ones when asked; null when there is none.
	/// </summary>
	public NavNode FindNode(Vector3 position, bool walkableOnly)
	{
		NavNode found = null;
		float nearest = float.MaxValue;
		foreach(NavNode node in Nodes)
		{
			Vector3 offset = node.Position - position;
			float distance = offset.x * offset.x + offset.y * offset.y + offset.z * offset.z;
			if(distance < nearest && !(walkableOnly && node.Blocked))
			{
				nearest = distance;
				found = node;
			}
		}
		return found;
	}
}
