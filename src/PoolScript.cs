/*
 * Spawns a copy of PrefabResource at a position with no rotation and returns its SimpleResource
 * component.
 */
using UnityEngine;

public class PoolScript : MonoBehaviour
{
	public GameObject PrefabResource;

	public SimpleResource Resource(eResource resource, Vector3 position)
	{
		GameObject instance = (GameObject)Instantiate(PrefabResource, position, Quaternion.identity);
		return instance.GetComponent<SimpleResource>();
	}
}
