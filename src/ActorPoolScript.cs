/*
 * Holds the crew master object that Scene assigns as this pool's prefab.
 */
using UnityEngine;

public class ActorPoolScript : MonoBehaviour
{
	public GameObject PrefabMaster;
}
