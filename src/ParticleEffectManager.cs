/*
 * Empty script on the Effects object that Scene creates.
 */
using UnityEngine;

public class ParticleEffectManager : MonoBehaviour
{
}
