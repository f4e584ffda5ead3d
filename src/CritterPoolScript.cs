/*
 * Empty script that Scene places on its own active CritterPool object.
 */
using UnityEngine;

public class CritterPoolScript : MonoBehaviour
{
}
