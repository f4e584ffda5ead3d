/*
 * Zone and position naming one island; it is saved, generated and printed in Status.
 */
using System;

[Serializable]
public class IslandDescription
{
	public eZone Zone {get;set;}
	public int Position {get;set;}
}
