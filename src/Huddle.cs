/*
 * Empty script; PlayerScript.Huddler and the inactive Huddler prefab use this type.
 */
using UnityEngine;

public class Huddle : MonoBehaviour
{
}
