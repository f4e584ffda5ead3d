using System;

/// <summary>
/// Marks an inspector value as meant for the named user.
/// </summary>
public class ShowForAttribute : Attribute
{
	public ShowForAttribute(string user)
	{
	}
}
