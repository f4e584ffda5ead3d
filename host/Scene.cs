/*
 * Builds the level as GameObjects and components, wires them into a MainScript, and drives the
 * engine callbacks by reflection. Program calls Build once, then Frame for each line of input,
 * then reads Status. Frame calls Build again, with the saved start-up choice and path, whenever
 * MainScript.Main tests false. Each frame turns tokens into keys, entries and axes for Input,
 * advances time by a fixed step and sends Update to every active script.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// The engine's part: builds in code the scene whose objects and inspector values MainScript reads,
/// and runs its Awake, Start and frames.
/// </summary>
public static class Scene
{
	/// <summary>
	/// Kept from Build so that Frame can rebuild with the same arguments.
	/// </summary>
	private static eStartUp _startUp;
	private static string _persistentDataPath;

	public static void Build(eStartUp startUp, string persistentDataPath)
	{
		_startUp = startUp;
		_persistentDataPath = persistentDataPath;
		Application.LoadLevel(1);
		Application.persistentDataPath = persistentDataPath;

		MainScript main = Make<MainScript>("Main");
		main.gameObject.AddComponent<CrewTraitSettings>();
		main.gameObject.AddComponent<ItemSettings>();
		main.StartUp = startUp;
		main.UserSettings = new UserSettings();
		main.ScreenShakeSettings = new ScreenShakeSettings();
		main.KeyboardSettingsMac = Resource("keyboard_settings_mac.yaml");
		main.LocalisationFile = Resource("localisation.txt");
		main.ColorXPSmall = Color.green;
		main.ColorXPMedium = Color.yellow;
		main.ColorXPLarge = Color.red;
		main.FontEuro = Make<dfFontBase>("FontEuro");
		main.FontAtlasEuro = Make<dfAtlas>("FontAtlasEuro");
		main.FontChinaSimple = Make<dfFontBase>("FontChinaSimple");
		main.FontAtlasChinaSimple = Make<dfAtlas>("FontAtlasChinaSimple");
		main.FontChinaTraditional = Make<dfFontBase>("FontChinaTraditional");
		main.FontAtlasChinaTraditional = Make<dfAtlas>("FontAtlasChinaTraditional");
		main.FontJapan = Make<dfFontBase>("FontJapan");
		main.FontAtlasJapan = Make<dfAtlas>("FontAtlasJapan");
		main.FontKorean = Make<dfFontBase>("FontKorean");
		main.FontAtlasKorean = Make<dfAtlas>("FontAtlasKorean");
		main.FontRussian = Make<dfFontBase>("FontRussian");
		main.FontAtlasRussian = Make<dfAtlas>("FontAtlasRussian");
		main.CloudProjector = new GameObject("Clouds");
		// Prefab objects are made inactive, and Send skips scripts whose object is not active in
		// the hierarchy, so these never get Awake, Start or Update.
		main.PrefabDodgeTrail = Make<FlatTrail>("DodgeTrail", false).gameObject;
		main.PrefabHuddler = Make<Huddle>("Huddler", false).gameObject;
		main.ChooseIslandSettings = new IslandChooseSettings { Screen = New("ChooseIsland", false) };

		// Inactive too; its two avatar children are active in themselves but still skipped by Send
		// because their parent is inactive.
		CrewStats crew = Make<CrewStats>("Crew", false);
		crew.gameObject.AddComponent<Brain>();
		// Index order must follow eCrewType, Settler then Warrior, since CrewStats.RefreshAvatar
		// turns on the avatar at index Archetype.
		crew.Avatars = new[] { New("SettlerAvatar", true, crew.gameObject), New("WarriorAvatar", true, crew.gameObject) };
		main.PrefabCrewMaster = crew.gameObject;
		ActorPoolScript actorPool = Make<ActorPoolScript>("ActorPool");
		actorPool.PrefabMaster = crew.gameObject;
		actorPool.gameObject.AddComponent<BulletManager>();
		Make<Brain>("Settler");
		Make<CritterPoolScript>("CritterPool");
		Make<ParticleEffectManager>("Effects");
		SimpleResource resource = Make<SimpleResource>("Resource", false);
		resource.gameObject.AddComponent<Rigidbody>();
		Make<PoolScript>("Pool").PrefabResource = resource.gameObject;
		// With the player at x 3, FindNode asked for walkable nodes skips the blocked node at 2.5
		// (squared distance 0.25) and returns the one at 5 (squared distance 4).
		Make<NavManager>("Nav").Nodes = new[] { new NavNode { Position = new Vector3(2.5f, 0f, 0f), Blocked = true }, new NavNode { Position = new Vector3(5f, 0f, 0f) } };

		Island island = Make<Island>("Island");
		island.LocationMonitor = island.gameObject.AddComponent<LocationMonitor>();
		// The player at x 3 is nearer this hex (squared distance 9) than the one at x 10 (49), so
		// LocationMonitor makes it CurrentHex.
		Make<Hex>("Hex", true, island.gameObject).transform.position = new Vector3(0f, 0f, 0f);
		Make<Hex>("Hex", true, island.gameObject).transform.position = new Vector3(10f, 0f, 0f);
		main.MapGenerator = Make<MapGenerator>("MapGenerator");
		main.MapGenerator.GenerationSettings = new GenerationSettings { MaxTreasurePerZone = 3, TreasureChancePerZone = 0.5f };
		main.MapGenerator.IslandObject = island;

		PlayerScript player = Make<PlayerScript>("Player");
		player.transform.position = new Vector3(3f, 0f, 0f);
		// An empty avatar array makes RefreshAvatar on the player's CrewStats loop zero times.
		player.gameObject.AddComponent<CrewStats>().Avatars = new GameObject[0];
		SpinAttackData spin = player.gameObject.AddComponent<SpinAttackData>();
		spin.ParticleSystemCharging = new[] { Make<ParticleSystem>("Charging", true, player.gameObject) };
		spin.ParticleSystemCharged = new[] { Make<ParticleSystem>("Charged", true, player.gameObject) };
		spin.WeaponTrail = Make<XWeaponTrail>("Trail", true, player.gameObject);
		main.PlayerObject = player.gameObject;

		main.CameraController = Make<CameraControlScript>("Camera");
		main.CameraController.IsoCamera = main.CameraController.gameObject.AddComponent<IsoCamera>();
		main.CameraController.IsoCamera.RainParticle = Make<ParticleSystem>("Rain");

		Menus menus = main.Menus = Make<Menus>("Menus");
		menus.HUD = Make<HUD>("HUD");
		menus.HUD.DayNightUI = main.DayNightUIElement = Make<DayNightUIScript>("DayNightUI");
		// Player bar first, as HUD.SetDefaultStatusBars turns on only index 0.
		menus.HUD.StatusBars = new[] { new GameObject("PlayerBar"), new GameObject("CrewBar") };
		// Built inactive, so the first StatePause update only shows it.
		menus.ScreenPause = Make<ScreenPause>("ScreenPause", false);
		menus.ScreenWarp = Make<ScreenWarp>("ScreenWarp", false);
		menus.StartMenu = Make<StartMenu>("StartMenu", false);
		menus.StartMenu.Backing = New("StartMenuBacking", false);
		menus.ScreenCharacterSelect = Make<ScreenCharacterSelect>("CharacterSelect");
		menus.ScreenCharacterSelect.BackingScenery = new GameObject("CharacterSelectScenery").transform;
		menus.Navbar = Make<Navbar>("Navbar");
		menus.BonusMessage = Make<BonusMessage>("BonusMessage", false);

		// Every object exists before Awake, and every active script gets Awake before any gets
		// Start.
		Send("Awake");
		Send("Start");
	}

	/// <summary>
	/// Tokens that name a KeyCode are keys held, and entries of that name too (a pad's "X" shares
	/// its name with a key); "Name=0.7" is an axis value; any other token is an entry held.
	/// </summary>
	public static void Frame(params string[] input)
	{
		if(!MainScript.Main)
		{
			Build(_startUp, _persistentDataPath);
		}
		List<KeyCode> keys = new List<KeyCode>();
		List<string> entries = new List<string>();
		Dictionary<string, float> axes = new Dictionary<string, float>();
		foreach(string token in input)
		{
			// "LeftStickX=0.7" splits in two and sets that axis to 0.7; a later token with the
			// same name overwrites it, a value that is not a number makes float.Parse throw, and a
			// token with two '=' signs becomes an entry.
			string[] axis = token.Split('=');
			if(axis.Length == 2)
			{
				axes[axis[0]] = float.Parse(axis[1], CultureInfo.InvariantCulture);
				continue;
			}
			entries.Add(token);
			// Enum.IsDefined matches names case-sensitively, so "Space" is both a key and an entry
			// while "space" is an entry only.
			if(Enum.IsDefined(typeof(KeyCode), token))
			{
				keys.Add(Enum.Parse<KeyCode>(token));
			}
		}
		Input.SetFrame(keys, entries, axes);
		// A fixed 0.1 second step scaled by timeScale; with timeScale 0 every timer driven by
		// deltaTime stands still, and a BonusMessage with TimeLeft 1 hides after about ten frames
		// at scale 1.
		Time.deltaTime = 0.1f * Time.timeScale;
		Send("Update");
	}

	/// <summary>
	/// What the host prints after each frame.
	/// </summary>
	public static string Status
	{
		get
		{
			MainScript main = MainScript.Main;
			IslandDescription island = main.Island.Description;
			// Invariant culture keeps '.' as the decimal point; island shows none while
			// Island.Description is null, before any generation or after Clear.
			return string.Format(CultureInfo.InvariantCulture, "top={0} paused={1} lang={2} zone={3} position={4} island={5} player={6} rumble={7:0.00}",
				main.States.Top.IdForCompare, main.IsPaused, main.Language, main.JourneyData.Zone, main.JourneyData.Position,
				island == null ? "none" : island.Zone + "/" + island.Position, main.PlayerScript.State, main.Controller.Vibration);
		}
	}

	/// <summary>
	/// Calls the method on every active script that has one, MainScript first, as the engine does.
	/// </summary>
	private static void Send(string method)
	{
		// The object list is taken once, so scripts created during this pass are not reached by
		// it; OrderBy is stable, so the others keep the order FindObjectsOfType gave.
		foreach(MonoBehaviour behaviour in Object.FindObjectsOfType<MonoBehaviour>().OrderBy(b => b is MainScript ? 0 : 1))
		{
			// Only a parameterless instance method of that name, public or non-public, is found.
			MethodInfo info = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			// Checked inside the loop, because an earlier call in this pass can destroy a script
			// or deactivate its object.
			if(info != null && behaviour && behaviour.gameObject.activeInHierarchy)
			{
				// DoNotWrapExceptions lets an exception from the method surface as itself, which
				// also ends this pass.
				info.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}

	private static T Make<T>(string name, bool active = true, GameObject parent = null) where T : Component, new()
	{
		return New(name, active, parent).AddComponent<T>();
	}

	private static GameObject New(string name, bool active, GameObject parent = null)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.SetActive(active);
		gameObject.transform.parent = parent == null ? null : parent.transform;
		return gameObject;
	}

	private static TextAsset Resource(string fileName)
	{
		// Read from a Resources folder beside the program files, not the working directory; a
		// missing file makes Build throw.
		return new TextAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", fileName)));
	}
}
