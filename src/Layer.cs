/*
 * Caches layer numbers looked up by name; they stay zero until Init runs.
 */
using UnityEngine;

public static class Layer
{
	public static int Player {get;set;}
	public static int Crew {get;set;}
	public static int Critter {get;set;}

	public static void Init()
	{
		Player = LayerMask.NameToLayer("Player");
		Crew = LayerMask.NameToLayer("Crew");
		Critter = LayerMask.NameToLayer("Critter");
	}
}
