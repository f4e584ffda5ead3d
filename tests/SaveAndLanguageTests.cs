/*
 * Tests three areas. Saving records the player's upgrades and island. A continue.sav written with
 * XmlSerializer is read when the game is rebuilt and is deleted by ClearContinueData. The language
 * comes from the process culture or from Application.systemLanguage. The last test checks the
 * biome idle animation and the XP colours.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;
using Xunit;

public class SaveAndLanguageTests
{
	[Fact]
	public void SaveHoldsThePlayerAndIslandAndTheContinueSaveIsReadAndCleared()
	{
		MainScript main = Play.Start(eStartUp.SkipToFirstIslandDesert);
		Assert.Null(main.ContinueData);
		Play.Frames(1);
		main.Warp(eZone.Swamp);
		Play.Frames(1);
		SaveData data = new SaveData();
		main.Save(data);
		Assert.Equal(new[] { eUpgrade.Player_Machete }, data.Player.Upgrades);
		Assert.Equal(eZone.Swamp, data.Island.Zone);
		// Right after the warp, the island position reads 0.
		Assert.Equal(0, data.Island.Position);

		// The path is in the folder the first build used, which is still
		// Application.persistentDataPath, so the rebuild below finds the file.
		string path = Path.Combine(Application.persistentDataPath, "continue.sav");
		// This upgrade is added after Save, so the later assert can only pass if the rebuilt game
		// read this file.
		data.Player.Upgrades.Add(eUpgrade.Player_Leadership_I);
		using(FileStream file = File.Create(path))
		{
			new XmlSerializer(typeof(SaveData)).Serialize(file, data);
		}
		// Scene.Build is called directly rather than Play.Start, because Play.Start would switch
		// to a new, empty folder.
		Scene.Build(eStartUp.Full, Application.persistentDataPath);
		main = MainScript.Main;
		Assert.Equal(new[] { eUpgrade.Player_Machete, eUpgrade.Player_Leadership_I }, main.ContinueData.Data.Player.Upgrades);
		Assert.Equal(eZone.Swamp, main.ContinueData.Data.Island.Zone);
		main.ClearContinueData();
		Assert.False(File.Exists(path));
		Assert.Null(main.ContinueData);
		// A second clear, when neither the file nor the data remains, must not throw.
		main.ClearContinueData();
	}

	[Fact]
	public void LanguageComesFromTheCultureElseTheSystemLanguage()
	{
		// de_AT is expected to give DE_DE and zh_TW to fall back to EN_US.
		foreach(KeyValuePair<string, string> culture in new Dictionary<string, string> { { "fr_FR.UTF-8", "FR_FR" }, { "pt_BR.UTF-8", "PT_BR" }, { "de_AT.UTF-8", "DE_DE" }, { "zh_TW.UTF-8", "EN_US" } })
		{
			// The test assembly runs as a separate host process, so each case gets its own LANG
			// environment variable.
			ProcessStartInfo start = new ProcessStartInfo("dotnet", typeof(Scene).Assembly.Location) { RedirectStandardInput = true, RedirectStandardOutput = true, WorkingDirectory = Directory.CreateTempSubdirectory().FullName };
			start.Environment["LANG"] = culture.Key;
			using(Process host = Process.Start(start))
			{
				// After one empty input line and then end of input, the output is expected to hold
				// the frame 1 status line with the chosen language.
				host.StandardInput.WriteLine();
				host.StandardInput.Close();
				Assert.Contains("frame 1: top=start paused=False lang=" + culture.Value + " ", host.StandardOutput.ReadToEnd());
			}
		}

		// Inside this process the system language decides: Russian selects the Russian font and
		// atlas and sets the layout tweak values.
		MainScript main = Play.Start(eStartUp.Full, null, null, SystemLanguage.Russian);
		Assert.Equal(eLanguage.RU_RU, main.Language);
		Assert.Same(main.FontRussian, main.Font);
		Assert.Same(main.FontAtlasRussian, main.FontAtlas);
		Assert.Equal(0.03f, main.HackSpriteLineHeight);
		Assert.Equal(0.1f, MainScript.LanguageFontHack);
		Assert.Equal(8f, main.NavBarHack());

		Play.Start(eStartUp.Full, null, null, SystemLanguage.French);
		Assert.Equal(eLanguage.FR_FR, MainScript.Main.Language);
		Assert.Same(MainScript.Main.FontEuro, MainScript.Main.Font);
		Assert.Equal("Commencer", Localisation.Get("menu_start"));
		Assert.Equal("Options", Localisation.Get("menu_options"));
		// An unknown key comes back unchanged.
		Assert.Equal("no_such_key", Localisation.Get("no_such_key"));

		Play.Start(eStartUp.Full, null, null, SystemLanguage.English);
		Assert.Equal(eLanguage.EN_US, MainScript.Main.Language);
		// Going back to English resets the static LanguageFontHack from Russian's 0.1 to 1.
		Assert.Equal(1f, MainScript.LanguageFontHack);
		Assert.Equal("Start", Localisation.Get("menu_start"));
	}

	[Fact]
	public void BiomeIdleAndXPColourFollowTheirInputs()
	{
		MainScript main = Play.Start(eStartUp.SkipToFirstIsland);
		// The starting zone maps to no biome idle, so the result is 0.
		Assert.Equal(0, main.GetBiomeIdleAnim());
		main.JourneyData.Zone = eZone.Snow;
		Assert.Equal(AnimatorStateIds.IceIdleId, main.GetBiomeIdleAnim());
		main.JourneyData.Zone = eZone.Swamp;
		Assert.Equal(AnimatorStateIds.SwampIdleId, main.GetBiomeIdleAnim());
		main.JourneyData.Zone = eZone.Desert;
		// Desert picks one of two idles, so the test only checks that the result is one of them.
		Assert.Contains(main.GetBiomeIdleAnim(), new[] { AnimatorStateIds.DesertIdle1Id, AnimatorStateIds.DesertIdle2Id });
		Assert.Equal(new[] { main.ColorXPSmall, main.ColorXPMedium, main.ColorXPLarge }, new[] { main.XPSizeToColor(eXPSize.Small), main.XPSizeToColor(eXPSize.Medium), main.XPSizeToColor(eXPSize.Large) });
	}
}
