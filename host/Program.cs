using System;
using System.IO;
using UnityEngine;

/// <summary>
/// The start: dotnet run --project host -- [eStartUp name] [joystick name]. Each line of standard
/// input is one frame's input; one status line is printed after each frame.
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		eStartUp startUp = args.Length > 0 ? Enum.Parse<eStartUp>(args[0], true) : eStartUp.Full;
		Input.SetJoystickNames(args.Length > 1 ? new[] { args[1] } : new string[0]);
		string persistentDataPath = Directory.CreateDirectory("persistent").FullName;
		Scene.Build(startUp, persistentDataPath);
		string line;
		for(int frame = 1; (line = Console.ReadLine()) != null; frame++)
		{
			Scene.Frame(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
			Console.WriteLine("frame " + frame + ": " + Scene.Status);
		}
	}
}
