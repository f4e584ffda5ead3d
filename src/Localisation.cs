using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's strings in one language, read from a tab-separated file: a header of "key" and
/// language names, then a row a key.
/// </summary>
public static class Localisation
{
	private static readonly Dictionary<string, string> _strings = new Dictionary<string, string>();

	public static eLanguage Language {get;set;}

	/// <summary>
	/// Keeps the column of Language, and English where that cell is missing or empty.
	/// </summary>
	public static void Load(TextAsset file)
	{
		_strings.Clear();
		string[] lines = file.text.Split('\n');
		string[] header = lines[0].TrimEnd('\r').Split('\t');
		int column = Array.IndexOf(header, Language.ToString());
		int english = Array.IndexOf(header, eLanguage.EN_US.ToString());
		for(int i = 1; i < lines.Length; i++)
		{
			string[] cells = lines[i].TrimEnd('\r').Split('\t');
			string text = Cell(cells, column);
			if(text.Length == 0)
			{
				text = Cell(cells, english);
			}
			if(cells[0].Length > 0 && text.Length > 0)
			{
				_strings[cells[0]] = text;
			}
		}
	}

	public static string Get(string key)
	{
		string text;
		return _strings.TryGetValue(key, out text) ? text : key;
	}

	private static string Cell(string[] cells, int index)
	{
		return index > 0 && index < cells.Length ? cells[index] : string.Empty;
	}
}
