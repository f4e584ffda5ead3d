/*
 * Empty script that Scene adds beside MainScript on the Main object.
 */
using UnityEngine;

public class CrewTraitSettings : MonoBehaviour
{
}
