/*
 * Upgrade list saved for the player; PlayerScript.Save fills it with a copy.
 */
using System.Collections.Generic;

public class PlayerSaveData
{
	public List<eUpgrade> Upgrades {get;set;}
}
