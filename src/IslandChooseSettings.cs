/*
 * Serializable holder of the chooser screen that StateChooseIsland shows and hides.
 */
using System;
using UnityEngine;

[Serializable]
public class IslandChooseSettings
{
	public GameObject Screen;
}
