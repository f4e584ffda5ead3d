/*
 * Empty script that Scene attaches to the actor pool object.
 */
using UnityEngine;

public class BulletManager : MonoBehaviour
{
}
