/*
 * Hashes four idle state names once, at type initialisation, with Animator.StringToHash, so
 * comparisons use the stored ints.
 */
using UnityEngine;

public static class AnimatorStateIds
{
	public static readonly int DesertIdle1Id = Animator.StringToHash("DesertIdle1");
	public static readonly int DesertIdle2Id = Animator.StringToHash("DesertIdle2");
	public static readonly int IceIdleId = Animator.StringToHash("IceIdle");
	public static readonly int SwampIdleId = Animator.StringToHash("SwampIdle");
}
