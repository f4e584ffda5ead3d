/*
 * Empty script on the inactive DodgeTrail object that Scene makes for MainScript.
 */
using UnityEngine;

public class FlatTrail : MonoBehaviour
{
}
