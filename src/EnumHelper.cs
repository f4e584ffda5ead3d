using System;

public static class EnumHelper
{
	/// <summary>
	/// The value with that name, case ignored; the fallback for null, empty or an unknown name.
	/// </summary>
	public static T ToEnum<T>(string value, T fallback) where T : struct, Enum
	{
		foreach(string name in Enum.GetNames(typeof(T)))
		{
			if(string.Equals(name, value, StringComparison.OrdinalIgnoreCase))
			{
				return Enum.Parse<T>(name);
			}
		}
		return fallback;
	}
}
