/*
 * Acts as the scene-wide hub of the game. Awake publishes the instance through the static Main,
 * finds or creates the pools, managers and settings objects, and pushes a play state with a
 * generation state above it onto the state stack. Start loads user settings, builds the message,
 * talk and cutscene states, and then follows the StartUp choice: it pushes the start menu, opens
 * island choice, or starts generation for a chosen zone and position. Each frame Update polls the
 * controller, decides whether to pause or push the warp screen, advances the state stack, turns
 * the cloud projector and updates the current hex. Other scripts reach shared objects, screen
 * shakes, actor factories and per-language layout offsets through Main.
 */
using System;
using UnityEngine;


using System.Xml.Serialization;
using System.IO;

public class MainScript : MonoBehaviour 
{
	/// <summary>
	/// Combines all three actor flags, for callers that should affect any kind of actor.
	/// </summary>
	public const eActorFlag eActorEverything = eActorFlag.Player | eActorFlag.Crew | eActorFlag.Critter;
	
	/// <summary>
	/// Angle step per second of game time, in degrees. At 60 fps the projector turns about 0.0008
	/// degrees per frame, so 0.05 degrees per second.
	/// </summary>
	private const float _cloudSpeed = 0.05f;

	// Typed instances.

	public eDebugMemoryOption DebugMemoryOption;
	/// <summary>
	/// When true, Update returns before doing anything, so trophies, controller input, states,
	/// clouds and the hex update all stop.
	/// </summary>
	public bool DebugNoUpdate = false;
	
	
	public bool   DebugNoControlUpdatePartial = false;
	public bool DebugMessagesForControllers = true;
	public bool DebugWarpScreen = true;
	public bool DebugTrophyMessagesOnScreen = true;
	
	public bool   	DebugAllIslandsUnlocked  = false;
	/// <summary>
	/// When set, Awake enables all three leadership upgrades on the player right after the huddler
	/// is attached.
	/// </summary>
	[ShowFor("USER-PROGRAMMER")] public bool DebugFullLeadership = false;
	public bool DebugRunInBackground = false;
	public bool DebugBossIslandUnlockedInEditor = false;
	public bool DebugEverythingCostsOne = false;
	/// <summary>
	/// When true, Awake sets Physics.defaultContactOffset to float.Epsilon for the whole scene.
	/// </summary>
	public bool DebugPhysics = true;

	// Program settings.

	public float  	CoinsPerTablet 				= 100;
	public float  	XPPerTablet    				= 50f;
	/// <summary>
	/// Only the inspector default. DetectAndSetupLanguage overwrites it in both Awake and Start,
	/// and every branch of that method assigns a value.
	/// </summary>
	public eLanguage Language = eLanguage.EN_US;

	public dfAtlas FontAtlasEuro, FontAtlasChinaSimple, FontAtlasChinaTraditional, FontAtlasJapan, FontAtlasKorean, FontAtlasRussian;
	public dfFontBase FontEuro, FontChinaSimple, FontChinaTraditional, FontJapan, FontKorean, FontRussian;
	
	/// <summary>
	/// Chooses the atlas from Language. Every language without its own case, such as PL_PL or
	/// FR_FR, falls back to FontAtlasEuro.
	/// </summary>
	public dfAtlas FontAtlas
	{
		get
		{
			switch(Language)
			{
				case eLanguage.ZH_TW: return FontAtlasChinaTraditional;
				case eLanguage.ZH_CH: return FontAtlasChinaSimple;
				case eLanguage.JA_JP: return FontAtlasJapan;
				case eLanguage.KO_KR: return FontAtlasKorean;
				case eLanguage.RU_RU: return FontAtlasRussian;
				default: return FontAtlasEuro;
			}
		}
	}
	
	/// <summary>
	/// Uses the same language-to-family mapping as FontAtlas, so a language gets a font and an
	/// atlas from the same family.
	/// </summary>
	public dfFontBase Font
	{
		get
		{
			switch(Language)
			{
				case eLanguage.ZH_CH: return FontChinaSimple;
				case eLanguage.ZH_TW: return FontChinaTraditional;
				case eLanguage.JA_JP: return FontJapan;
				case eLanguage.KO_KR: return FontKorean;
				case eLanguage.RU_RU: return FontRussian;
				default: return FontEuro;
			}
		}
	}
	
	public TextAsset KeyboardSettings;
	public TextAsset KeyboardSettingsMac;
	public GameObject PrefabCrewMaster;
	public GameObject CloudProjector;
	
	/// <summary>
	/// Backing field for ContinueData. It is null when no continue.sav existed at Awake, and it is
	/// set back to null after ClearContinueData.
	/// </summary>
	private ContinueData _continueData;
	
	public TrophyCounter 	 TrophySettings;
	
	//--------------------------------------------------------------------------------
	public UserSettings UserSettings;
	//--------------------------------------------------------------------------------
	
	
	
	public Color ButtonLabelFocus;
	public Color ButtonLabelDefault;
	public Color ButtonLabelDefaultInv;
	public Color ButtonLabelDisabled;
	public Color ButtonDefault;
	public Color ButtonDisabled;
	public bool CritterRespawn;				// This toggles the whole respawn routine
	[ShowFor("USER-PROGRAMMER")] public bool DayNightEnabled;
	
	public ScreenShakeSettings ScreenShakeSettings;
	
	/// <summary>
	/// Only the top state's IdForCompare is read by InMenu, ShouldIgnorePause and the pause check
	/// in Update. PopMenus and Warp pop entries from this stack.
	/// </summary>
	private StateStack _states = new StateStack();
	
	/// <summary>
	/// Assigned first in Awake. Any MainScript that wakes later replaces it.
	/// </summary>
	public static MainScript Main;
	
	public IslandChooseSettings ChooseIslandSettings;
	
	public IslandDescription TutorialIsland;
	
	public DayNightChanger DayNight{get;set;}
	
	[ShowFor("USER-PROGRAMMER")] public MapGenerator 				MapGenerator;
	[ShowFor("USER-PROGRAMMER")] public CameraControlScript 		CameraController;
	
	
	public GameObject BoatPrefab;
	public GameObject WorkbenchPrefab;
	
	[ShowFor("USER-PROGRAMMER")] public GameObject PlayerObject;
	public GameObject PrefabStump;
	
	public TextAsset LocalisationFile;
	
	[ShowFor("USER-PROGRAMMER")] public Menus Menus;
	[ShowFor("USER-PROGRAMMER")] public GameObject PrefabDodgeTrail;
	
	[ShowFor("USER-PROGRAMMER")] public LayerMask ShootMask;
	[ShowFor("USER-PROGRAMMER")] public LayerMask SightMask;
	[ShowFor("USER-PROGRAMMER")] public LayerMask PartyMask;
	[ShowFor("USER-PROGRAMMER")] public LayerMask CrewMask;
	[ShowFor("USER-PROGRAMMER")] public LayerMask PlayerSlamMask;
	[ShowFor("USER-PROGRAMMER")] public LayerMask SlamMask;
	[ShowFor("USER-PROGRAMMER")] public LayerMask SteerMask;
	[ShowFor("USER-PROGRAMMER")] public LayerMask DashMask;
	[ShowFor("USER-PROGRAMMER")] public LayerMask TabletPlaceMask;
	public CrewTraitSettings CrewTraitSettings;
	
	public bool VSyncSmoothPlayerMovement = false;
	
	public enum eToughnessMode{Interrupt=0,DontInterrupt=1}
	public eToughnessMode ToughnessMode = eToughnessMode.DontInterrupt;
	
	[ShowFor("USER-PROGRAMMER")] public GameObject PrefabHuddler;
	
	/// <summary>
	/// Filled from PlayerObject in Awake and again in Start.
	/// </summary>
	[NonSerialized] public PlayerScript PlayerScript;		// Whoah - no serializing!
	[NonSerialized] public CrewStats PlayerStats;
	
	public Color ColorXPSmall;
	public Color ColorXPMedium;
	public Color ColorXPLarge;

	[Range(0f,1f)] public float BushCoinChance 	= 0.05f;
	
	public bool PlayerCanRotateCamera = true;
	[Range(0f,1f)] public float BiomeIdleChance = 0.25f;
	
	public eStartUp StartUp;
	
	public Light Sun;
	public Light Moon;
	public Light Clouds;
	public DayNightUIScript DayNightUIElement;
	
	/// <summary>
	/// Pushed first in Awake. PopMenus treats this state's id as the floor it pops down to.
	/// </summary>
	private StatePlay _statePlay;
	private ParticleEffectManager _pem;
	private NavManager _navManager;
	private StatePause _statePause;
	/// <summary>
	/// Built once in Awake. Update pushes this same instance each time the warp chord is held.
	/// </summary>
	private StateWarp _stateWarp;
	
	public eDebugSpawnOptions DebugSpawnOptions = eDebugSpawnOptions.SpawnNothing;
	
	public ContinueData ContinueData
	{
		get
		{
			return _continueData;
		}
		set
		{
			_continueData = value;
		}
	}
	
	public FlatTrail DodgeTrail{get;set;}
	public ItemSettings ItemSettings{get;set;}
	public bool PauseCritter{get;set;}
	public StatTracking StatTracking{get;set;}
	public Island Island{get;set;}
	
	public PoolScript Pool{get;set;}
	public ParticleEffectManager ParticleEffectManager{get{return _pem;}}
	public StateStack States{get{return _states;}}
	
	[ShowFor("USER-PROGRAMMER")] public LayerMask PlayerLocationMask;
	
	public StatePlay PlayState{get{return _statePlay;}set{_statePlay = value;}}
	public NavManager NavManager{get{return _navManager;}}
	
	public CritterPoolScript CritterPool{get;set;}
	public LocationMonitor	 LocationMonitor{get;set;}
	public ActorPoolScript ActorPool{get;set;}
	public BulletManager BulletManager{get;set;}
	public TreasureTracker TreasureTracker{get;set;}

	public float LootFallTime = 0.25f;
	
	[ShowFor("USER-PROGRAMMER")] public LayerMask JumpHitMask;
	[ShowFor("USER-PROGRAMMER")] public LayerMask JumpHitMaskDodo;
	[ShowFor("USER-PROGRAMMER")] public LayerMask LockedItemsMask;
	
	private StateMessageBox _messageBoxState;
	private StateTalkBox _talkBox;
	private StateRunCutscene _cutSceneState;
	
	public StateMessageBox MessageBox { get { return _messageBoxState; } }
	public StateTalkBox TalkBox { get { return _talkBox; } }
	public StateRunCutscene Cutscene { get { return _cutSceneState; } }

	public JourneyData JourneyData;
	/// <summary>
	/// Used by the startup paths in Start and set to null at the end of Start. SkipToFirstIsland
	/// and SkipToBoss therefore only work while Start is running.
	/// </summary>
	private StateGenerate _generate;
	private TriggerSet _triggerSet;
	public TriggerSet TriggerSet{get{return _triggerSet;}}
	
	/// <summary>
	/// Set by Pause and cleared by Resume. Pause checks it so the pause state is not pushed twice.
	/// </summary>
	private bool _isPaused;
	public  bool IsPaused{get{return _isPaused;}}
	
	/// <summary>
	/// Static, so the null check in Awake creates and initialises it only once. It then survives
	/// scene reloads made through Reset, while instance fields are rebuilt.
	/// </summary>
	public static TrophyManager TrophyManager;
	
	public DebugClosestTabletLabel ClosestTablet;
	
	#region TRACKERS
	
	public float ResourceDropEjectForce = 15f;
	
	public float DefaultBlastRadius = 3f;

	private static int ScreenShotIndex = 0;
	
	/// <summary>
	/// Together with the other Ever flags and GameTimeDuration, this is cleared by
	/// ResetCompleteTrackData.
	/// </summary>
	public bool EverHiredCrew;
	
	public bool EverBoughtUpgrade;
	
	public bool EverUsedItem;
	
	public bool EverRevived;
	
	private int _trackSessionTablets;
	
	public int  TrackSessionTablets
	{
		get
		{
			return _trackSessionTablets;
		}
		set
		{
			_trackSessionTablets = value;
		}
	}
	#endregion

	private bool _wasInBackground = false;
	
	/// <summary>
	/// Setup order matters here. Main is assigned before anything else so code reached from later
	/// calls can use it, and ActorPool must be found before BulletManager is read from its
	/// GameObject.
	/// </summary>
	public void Awake()
	{
		Main = this;
		
		TryLoadContinueData();
		
		// ResolutionResolver.DesktopRes is read through the type. It is captured from
		// Screen.currentResolution only the first time it is null, so later scene loads keep the
		// first value.
		if(ResolutionResolver.DesktopRes == null)
		{
			ResolutionResolver.DesktopRes = new ESResolution(Screen.currentResolution);
		}
	
		StopRainForBoss = false;
	
		
		if(DebugPhysics)
		{
			Physics.defaultContactOffset = float.Epsilon;
		}
		
		// Pause leaves Time.timeScale at 0. This step restores normal time if a scene starts while
		// it is still changed.
		if(Time.timeScale != 1)
		{
			Debug.Log("Warning TimeScale not set to 1.0f on loadup. Forcing to 1.0f now");
			Time.timeScale = 1;
		}
		
		DetectAndSetupLanguage();
		if(Language == eLanguage.ZH_TW || Language == eLanguage.KO_KR)
		{
			Language = eLanguage.EN_US;
		}
			
		if(TrophyManager == null)
		{
			TrophyManager = new TrophyManager();
			TrophyManager.Init();	
		}
		
		ClosestTablet = FindObjectOfType<DebugClosestTabletLabel>();
		
		TreasureTracker = new TreasureTracker();
		
		// Instantiate returns an Object here, so the result is cast before the FlatTrail component
		// is read.
		DodgeTrail = ((GameObject)Instantiate(PrefabDodgeTrail)).GetComponent<FlatTrail>();		
		ActorPool = FindObjectOfType<ActorPoolScript>();
		
		// FindObjectOfType returns null when no ActorPoolScript exists, so this line then fails on
		// a null reference.
		this.BulletManager = this.ActorPool.gameObject.GetComponent<BulletManager>();
		
		CritterPool = FindObjectOfType<CritterPoolScript>();
		LocationMonitor = FindObjectOfType<LocationMonitor>();
		
		CrewTraitSettings = GetComponent<CrewTraitSettings>();
		ItemSettings = GetComponent<ItemSettings>();
		
		// Treasure limits are copied from the generation settings before JourneyData is built
		// around this tracker.
		TreasureTracker.MaxTreasurePerZone   = MapGenerator.GenerationSettings.MaxTreasurePerZone;
		TreasureTracker.TreasureChancePerZone=MapGenerator.GenerationSettings.TreasureChancePerZone;
		
		JourneyData = new JourneyData(TreasureTracker);
		
		Cursor.visible = false;	// Until we actually use it. :)
		
		GenerationFinished = false;
		
		Controller.Init();

		Layer.Init();
		
		Application.runInBackground = DebugRunInBackground;
		
		ResolutionResolver.ApplyAA();
		
		Pool = FindObjectOfType<PoolScript>();
		_navManager = FindObjectOfType<NavManager>();
		_pem = FindObjectOfType<ParticleEffectManager>();
		
		Island = this.MapGenerator.IslandObject;
		
		PlayerScript = PlayerObject.GetComponent<PlayerScript>();
		PlayerStats = PlayerObject.GetComponent<CrewStats>();
		
		// Language is handed to Localisation before the file is loaded.
		Localisation.Language = Language;
		Localisation.Load(LocalisationFile);

		// The HUD starts fully transparent. PopMenus sets its opacity back to 1.
		this.Menus.HUD.Opacity = 0f;
		
		_statePlay = new StatePlay(this);
		// The play state sits at the bottom and generation is pushed on top of it, so the
		// generation state is the top state that runs first.
		_states.Push(_statePlay);
		
		_generate = new StateGenerate(this);
		_states.Push(_generate);
		
		_statePause = new StatePause(this.Menus.ScreenPause);
		_stateWarp = new StateWarp(_states, this.Menus.ScreenWarp, this.Controller);
		
		
		DayNight = new DayNightChanger();
		DayNightUIElement.Listener = DayNight;
		
		// The huddle object is spawned once, named, and handed to the player script.
		GameObject huddler = (GameObject)Instantiate(PrefabHuddler);
		Huddle h = huddler.GetComponent<Huddle>();
		huddler.name = "huddler";
		PlayerScript.Huddler = h;
		
		if(DebugFullLeadership)
		{
			PlayerScript.EnableUpgrade(eUpgrade.Player_Leadership_I);
			PlayerScript.EnableUpgrade(eUpgrade.Player_Leadership_II);
			PlayerScript.EnableUpgrade(eUpgrade.Player_Leadership_III);
		}
		
		StatTracking = new StatTracking();
		
		ResolutionResolver.SetupOutline();
	}
	
	/// <summary>
	/// ContinueData is reset to null first, so it stays null unless continue.sav exists in
	/// Application.persistentDataPath. In that case a new ContinueData loads the file.
	/// </summary>
	void TryLoadContinueData()
	{
		ContinueData = null;

		string path = System.IO.Path.Combine(Application.persistentDataPath,"continue.sav");
        Debug.LogFormat("Checking for continue path at {0}",path);
        if (System.IO.File.Exists(path))
		{
			ContinueData = new ContinueData();
			ContinueData.Load(path);
		}
	}
	
	/// <summary>
	/// Matches the exact name of CultureInfo.InstalledUICulture. For example, "es-MX" gives ES_LA,
	/// "es-ES" gives ES_ES and "pt-BR" gives PT_BR. A name not in the list, such as "de-BE", goes
	/// to the default branch and only becomes DE_DE if Application.systemLanguage reports German.
	/// </summary>
	void DetectAndSetupLanguage()
	{
		System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.InstalledUICulture;
		
		Debug.Log("CULTURE INFO NAME: " + cultureInfo.Name);
		
		switch (cultureInfo.Name)
		{
			case "zh-CN":
				Language = eLanguage.ZH_CH;
				break;
				
			case "zh-Hans":
				Language = eLanguage.ZH_CH;
				break;
			
			case "fr":
				Language = eLanguage.FR_FR;
				break;
			case "fr-BE":
				Language = eLanguage.FR_FR;
				break;
			case "fr-CA":
				Language = eLanguage.FR_FR;
				break;
			case "fr-FR":
				Language = eLanguage.FR_FR;
				break;
			case "fr-LU":
				Language = eLanguage.FR_FR;
				break;
			case "fr-MC":
				Language = eLanguage.FR_FR;
				break;
			case "fr-CH":
				Language = eLanguage.FR_FR;
				break;
			
			case "de":
				Language = eLanguage.DE_DE;
				break;
			case "de-AT":
				Language = eLanguage.DE_DE;
				break;
			case "de-DE":
				Language = eLanguage.DE_DE;
				break;
			case "de-LI":
				Language = eLanguage.DE_DE;
				break;
			case "de-LU":
				Language = eLanguage.DE_DE;
				break;
			case "de-CH":
				Language = eLanguage.DE_DE;
				break;
			
			case "ja":
				Language = eLanguage.JA_JP;
				break;
			case "ja-JP":
				Language = eLanguage.JA_JP;
				break;
			
			case "pl":
				Language = eLanguage.PL_PL;
				break;
			case "pl-PL":
				Language = eLanguage.PL_PL;
				break;
			
			case "pt":
				Language = eLanguage.PT_PT;
				break;
			case "pt-BR":
				Language = eLanguage.PT_BR;
				break;
			case "pt-PT":
				Language = eLanguage.PT_PT;
				break;
			
			case "ru":
				Language = eLanguage.RU_RU;
				break;
			case "ru-RU":
				Language = eLanguage.RU_RU;
				break;
			
			case "es":
				Language = eLanguage.ES_ES;
				break;
			case "es-ES":
				Language = eLanguage.ES_ES;
				break;
			case "es-AR":
				Language = eLanguage.ES_LA;
				break;
			case "es-BO":
				Language = eLanguage.ES_LA;
				break;
			case "es-CL":
				Language = eLanguage.ES_LA;
				break;
			case "es-CO":
				Language = eLanguage.ES_LA;
				break;
			case "es-CR":
				Language = eLanguage.ES_LA;
				break;
			case "es-DO":
				Language = eLanguage.ES_LA;
				break;
			case "es-EC":
				Language = eLanguage.ES_LA;
				break;
			case "es-SV":
				Language = eLanguage.ES_LA;
				break;
			case "es-GT":
				Language = eLanguage.ES_LA;
				break;
			case "es-HN":
				Language = eLanguage.ES_LA;
				break;
			case "es-MX":
				Language = eLanguage.ES_LA;
				break;
			case "es-NI":
				Language = eLanguage.ES_LA;
				break;
			case "es-PA":
				Language = eLanguage.ES_LA;
				break;
			case "es-PY":
				Language = eLanguage.ES_LA;
				break;
			case "es-PE":
				Language = eLanguage.ES_LA;
				break;
			case "es-PR":
				Language = eLanguage.ES_LA;
				break;
			case "es-UY":
				Language = eLanguage.ES_LA;
				break;
			case "es-VE":
				Language = eLanguage.ES_LA;
				break;
			
			case "it":
				Language = eLanguage.IT_IT;
				break;
			case "it-IT":
				Language = eLanguage.IT_IT;
				break;
			
			// EN_US is set first so that any system language missing from the inner switch keeps
			// English.
			default:
				Language = eLanguage.EN_US;
				
				switch(Application.systemLanguage)
				{
					case SystemLanguage.Chinese:
						Language = eLanguage.ZH_CH;
						break;
					case SystemLanguage.ChineseSimplified:
						Language = eLanguage.ZH_CH;
						break;
					case SystemLanguage.French:
						Language = eLanguage.FR_FR;
						break;
					case SystemLanguage.German:
						Language = eLanguage.DE_DE;
						break;
					case SystemLanguage.Italian:
						Language = eLanguage.IT_IT;
						break;
					case SystemLanguage.Japanese:
						Language = eLanguage.JA_JP;
						break;
					case SystemLanguage.Polish:
						Language = eLanguage.PL_PL;
						break;
					case SystemLanguage.Portuguese:
						Language = eLanguage.PT_PT;
						break;
					case SystemLanguage.Russian:
						Language = eLanguage.RU_RU;
						break;
					case SystemLanguage.Spanish:
						Language = eLanguage.ES_ES;
						break;
				}
				break;
		}
	}
	
	/// <summary>
	/// Reset to 0 by ResetCompleteTrackData.
	/// </summary>
	public float GameTimeDuration { get; set; }
		
	/// <summary>
	/// True when the id of the top state matches one of these menu ids. Only the top state is
	/// checked, so a menu buried under another state does not count.
	/// </summary>
	public bool InMenu
	{
		get
		{
			return	_states.Top.IdForCompare == "controls"		||
					_states.Top.IdForCompare == "menu_settings"		||
					_states.Top.IdForCompare == StateTreasureFound.Id 	||
					_states.Top.IdForCompare == "slash" 	||
					_states.Top.IdForCompare == "t_msg_box" 	||
					_states.Top.IdForCompare == "hire_crew" 		||
					_states.Top.IdForCompare == "map" 			||
					_states.Top.IdForCompare == "hire_crew" 		||
					_states.Top.IdForCompare == "menu_settings_graphics";
		}
	}
	
	/// <summary>
	/// True for front-end, generation, sailing, game-over and stats states, for the vault when it
	/// was opened from the start screen, or while PreventPause is set. Update consults it before
	/// calling Pause or pushing the warp screen.
	/// </summary>
	public bool ShouldIgnorePause()
	{
		return	_states.Top.IdForCompare == "start" 			||
				_states.Top.IdForCompare == "credits"			||
				_states.Top.IdForCompare == "controls"		||
				_states.Top.IdForCompare == "menu_settings"		||
				InVaultOnMainMenu()									||
				_states.Top.IdForCompare == StateTreasureFound.Id 	||
				_states.Top.IdForCompare == "credits" 		||
				_states.Top.IdForCompare == "generate" 		||
				_states.Top.IdForCompare == "choose_island" 	||
				_states.Top.IdForCompare == "game_over" 		||
				_states.Top.IdForCompare == "view_stats"		||
				_states.Top.IdForCompare == "new_z"		||
				_states.Top.IdForCompare == "sail"			||
				_states.Top.IdForCompare == "menu_settings_graphics"			||
				PreventPause;
	}
	
	public void ResetCompleteTrackData()
	{
		GameTimeDuration = 0f;
		EverHiredCrew = false;
		EverBoughtUpgrade = false;
		EverUsedItem = false;
		EverRevived = false;
	}
	
	/// <summary>
	/// Returns true in every case.
	/// </summary>
	public bool DebugCrewFollowChanges
	{
		get
		{
			return true;
		}
	}
	
	/// <summary>
	/// GetLanguageHack never returns this field; for the five listed languages it returns
	/// LanguageHackRU instead.
	/// </summary>
	[ShowFor("USER-PROGRAMMER")] public float LanguageHack 		= 0.005f;
	[ShowFor("USER-PROGRAMMER")] public float LanguageHackRU	= 0.01f;
	
	public bool MacheteAwaySoundEnabled = true;
	public bool LetGrassCastShadows = true;
	public bool StopRainForBoss { get; set; }

	public bool TryNewLockPushCode = true;
	
	public bool FlagDoHeightSlamCheck = true;
	
	public float HardCodedBossCamStartRotation = 265.5f;

	/// <summary>
	/// Color32 converts implicitly to Color, so each channel is 91/255, about 0.357.
	/// </summary>
	public Color CritterDeathColor = new Color32(91,91,91,255);
	
	public int ScreenShotRenderMultiplier = 1;
	
	public bool CombatTelegraphFlash = true;
	public Color EnemyAttackFlash = Color.white;
	
	public Color NumbersPlayerDamage 	= Color.red;
	public Color NumbersCrewDamage 		= Color.yellow;
	public Color NumbersEnemyDamage	 	= Color.green;
	/// <summary>
	/// Halfway between white and red gives (1, 0.5, 0.5, 1).
	/// </summary>
	public Color NumbersHeal	 			= Color.Lerp(Color.white,Color.red,0.5f);
	
	public float ActorGravity = 9.8f;
	
	public float CritterOffscreenShutdownTime = 3f;
	
	/// <summary>
	/// Created by the field initializer, so the Controller already exists when Awake calls
	/// Controller.Init.
	/// </summary>
	[ShowFor("USER-PROGRAMMER")] 
	public Controller Controller = new Controller();
	
	[ShowFor("USER-PROGRAMMER")] public bool AlwaysMaxRoomsForPS4 = true;
	
	[ShowFor("USER-PROGRAMMER")] public float XPSoundLimit = 0.1f;
	
	/// <summary>
	/// Language is detected again here without the ZH_TW/KO_KR remap that Awake applies.
	/// UserSettings are then loaded before any startup state is pushed.
	/// </summary>
	void Start()
	{
		DetectAndSetupLanguage();
		
		this.UserSettings.Load();
		
		// The rain is stopped only when the camera object is active in the hierarchy.
		if(CameraController.gameObject.activeInHierarchy)
		{
			CameraController.IsoCamera.RainParticle.Stop();
		}
			
		
		
		this.PlayerScript = PlayerObject.GetComponent<PlayerScript>();
		
		_messageBoxState = new StateMessageBox(this);
		_talkBox = new StateTalkBox(this);
		_cutSceneState = new StateRunCutscene(this);
		

		Menus.HUD.DayNightUI.gameObject.SetActive(false);  //Sets it OFF until we use it.
		
		Menus.HUD.SetDefaultStatusBars();
		
		switch(StartUp)
		{
			case eStartUp.Full:
				// The start state goes on top of the generation state that Awake pushed.
				_states.Push(new StateStart(_states, this.Menus.StartMenu, this.Controller));
				
				Main.Menus.StartMenu.Trigger();
				break;
			case eStartUp.IslandChoose:
				Main.Menus.ScreenCharacterSelect.BackingScenery.gameObject.SetActive(false);
				Main.Menus.StartMenu.Backing.SetActive(false);
				
				// Island choice always opens at Jungle, position 1.
				JourneyData.Zone = eZone.Jungle;
				JourneyData.Position = 1;
				
				StateChooseIsland chooseIslandState = new StateChooseIsland(ChooseIslandSettings);
				_states.Push(chooseIslandState);
				chooseIslandState.TurnOn();
				break;
			case eStartUp.SkipToFirstIsland:
				SkipToFirstIsland(eZone.Jungle);
				break;
			case eStartUp.SkipToFirstIslandSnow:
				SkipToFirstIsland(eZone.Snow);
				break;
			case eStartUp.SkipToFirstIslandDesert:
				SkipToFirstIsland(eZone.Desert);
				break;
			case eStartUp.SkipToFirstIslandSwamp:
				SkipToFirstIsland(eZone.Swamp);
				break;
			case eStartUp.SkipToFirstIslandAtlantis:
				SkipToFirstIsland(eZone.Atlantis);
				break;
			case eStartUp.SkipToJungleBoss:
				SkipToBoss(eZone.Jungle);
				break;
			case eStartUp.SkipToSwampBoss:
				SkipToBoss(eZone.Swamp);
				break;
			case eStartUp.SkipToDesertBoss:
				SkipToBoss(eZone.Desert);
				break;
			case eStartUp.SkipToSnowBoss:
				SkipToBoss(eZone.Snow);
				break;
			case eStartUp.SkipToAtlantisBoss:
				SkipToBoss(eZone.Atlantis);
				break;
			// Removes every GameObject that carries a Brain, then generates whatever
			// JourneyData.Current already holds.
			case eStartUp.CombatTest:
				// clear settler
				Brain[] brains = FindObjectsOfType<Brain>();
				for (int i = 0; i < brains.Length; i++)
				{
					Destroy(brains[i].gameObject);
				}
				
				_generate.Init(JourneyData.Current);
				break;
		}
		
		// After this line the generation state built in Awake can no longer be reached from this
		// class.
		_generate = null;
	
		// Built last, from the Navbar menu.
		_triggerSet = new TriggerSet(Main.Menus.Navbar);
	}
	
	/// <summary>
	/// Hides the menu backdrops and sets the journey to the zone's position 1 before generating. It
	/// needs _generate, so it is only valid during Start.
	/// </summary>
	private void SkipToFirstIsland(eZone zone)
	{
		Main.Menus.ScreenCharacterSelect.BackingScenery.gameObject.SetActive(false);
		Main.Menus.StartMenu.Backing.SetActive(false);
		
		JourneyData.Zone = zone;
		JourneyData.Position = 1;
		
		_generate.Init(JourneyData.Current);
	}
	
	/// <summary>
	/// Same as SkipToFirstIsland, but sets Position to 14 for the chosen zone.
	/// </summary>
	private void SkipToBoss(eZone zone)
	{
		Main.Menus.ScreenCharacterSelect.BackingScenery.gameObject.SetActive(false);
		Main.Menus.StartMenu.Backing.SetActive(false);
		
		JourneyData.Zone = zone;
		JourneyData.Position = 14;
		
		_generate.Init(JourneyData.Current);
	}

	void Update()
	{
		bool pausePressed = false;
		bool optionsPressed = false;
		
		// If desired to turn off all updates.
		if(DebugNoUpdate)
		{
			return;
		}
		
		TrophyManager.Update();
		
		float dt = Time.deltaTime;
		
		if(dt == 0)
		{
			// Hack: Shouldn't happen
			dt = 0.3f;
		}
		
		
		Controller.CheckForGamepadEngage();
		Controller.UpdateVibration(Time.deltaTime);
		
		
		// Pause and warp input are ignored while the pause state is on top.
		if(_states.Top.IdForCompare != "pause")
		{
			// The && binds before ||, so this reads (not paused and P pressed) or Options pressed.
			// Options therefore passes even while paused, and Pause then ignores the call because
			// _isPaused is set.
			if(IsPaused == false && Input.GetKeyDown(KeyCode.P) || (Controller.OptionsPressed || optionsPressed))
			{
				if(ShouldIgnorePause() == false)
				{
					Pause();
				}
			}
			
			
			// Needs R1 and Options held together, DebugWarpScreen on, a top state that is not
			// already StateWarp, and pause not ignored. It pushes the shared _stateWarp instance.
			if(Controller.R1Held && Controller.OptionsHeld && (_states.Top is StateWarp) == false && DebugWarpScreen && ShouldIgnorePause() == false)
			{
				_states.Push(_stateWarp);
			}
		}
		
		// Location data is refreshed before the states update in the same frame.
		if(Island != null)
		{
			Island.LocationMonitor.ManualUpdate();
		}
		
		_states.Update();
		
		UpdateClouds();
		
		Main.Menus.BonusMessage.ManualUpdate();
		
		if(PlayerScript != null && PlayerScript.CurrentHex != null)
		{
			PlayerScript.CurrentHex.ManualUpdate();
		}
		
		
		if(Input.GetKeyDown(KeyCode.F12))
		{
		}
		
		
	}
	
	/// <summary>
	/// Holds only this frame's step. The running rotation is kept on the projector's transform.
	/// </summary>
	float _cloudAngle;
	
	void UpdateClouds()
	{
		// Multiplication and modulo are evaluated left to right, so this is (deltaTime * 0.05) %
		// 360. With dt 0.02 the step is 0.001 degrees.
		_cloudAngle = Time.deltaTime * _cloudSpeed %360;
		
		CloudProjector.gameObject.transform.Rotate(Vector3.up,_cloudAngle);
	}
	
	/// <summary>
	/// Checks the id first, so the cast below only runs when the top state claims to be the vault.
	/// It then returns that vault's WasOpenedFromStartScreen.
	/// </summary>
	bool InVaultOnMainMenu()
	{
		var inVault = _states.Top.IdForCompare == "menu_vault";
		
		if(inVault == false)
		{
			return false;
		}
		
		StateMenuVault vault = _states.Top as StateMenuVault;
		
		return vault.WasOpenedFromStartScreen;
	}
	
	private bool _preventPause = false;

	private bool _inWBMenu = false;

	
	/// <summary>
	/// Hire-crew, manage-crew, workbench and map menus are popped back to the play state, and the
	/// navbar is hidden, before the pause state is pushed. Time.timeScale 0 then freezes time-based
	/// updates.
	/// </summary>
	public void Pause()
	{
		if(_isPaused == false)
		{
			_isPaused = true;
			
			if(Main.States.Top.IdForCompare == "hire_crew" || Main.States.Top is StateManageCrew || Main.InWorkbenchMenu || Main.States.Top is StateMap)
			{
				Main.PopMenus();
				Main.Menus.Navbar.TurnOffImmediate();
			}
			
			_states.Push(_statePause);
			
			Time.timeScale = 0f;
		}
	}
	
	/// <summary>
	/// Clears the flag and restores Time.timeScale to 1. The state stack is left unchanged here.
	/// </summary>
	public void Resume()
	{
		if(_isPaused)
		{
			_isPaused = false;
			Time.timeScale = 1;
		}
	}
	
	/// <summary>
	/// The direction comes from SimpleResource.CalcEjectDir with 0.5, and the force is fixed at 20.
	/// For example, a unit direction gives a force of magnitude 20 on the pooled object's
	/// Rigidbody, using the default force mode.
	/// </summary>
	public void EjectResource(eResource resource, Vector3 position)
	{
		float force = 20f;
		
		Vector3 dir = SimpleResource.CalcEjectDir(position, 0.5f);
		GameObject resourceObject = Pool.Resource(resource, position).gameObject;
		// The resource type is written onto the object taken from the pool before it is launched.
		resourceObject.GetComponent<SimpleResource>().ResourceType = resource;

		Rigidbody rb = resourceObject.GetComponent<Rigidbody>();

        rb.AddForce(dir * force);
	}
	
	/// <summary>
	/// Looks up the nav node at the player's current world position.
	/// </summary>
	internal NavNode GetPlayerNode()
	{
		Vector3 pos = PlayerScript.gameObject.transform.position;
		return _navManager.FindNode(pos, true);
	}
	
	/// <summary>
	/// Restores Time.timeScale before loading scene index 1.
	/// </summary>
	public void Reset()
	{
		Time.timeScale = 1f;
		Application.LoadLevel(1);
	}
	
	/// <summary>
	/// Pops until the top state has the play state's id or the stack reports no top. Either way the
	/// HUD is made visible again.
	/// </summary>
	public void PopMenus()
	{
		while (States.Top != null && States.Top.IdForCompare != PlayState.IdForCompare)
		{
			States.Pop();
		}
		
		this.Menus.HUD.Opacity = 1f;
	}
	
	/// <summary>
	/// Writes the player data and then the island data into the given SaveData object.
	/// </summary>
	public void Save(SaveData data)
	{
		data.Player = PlayerScript.Save();
		
		Debug.Log("Saving progression has been broken");
		
		data.Island = Island.Save();
	}

	
	//Factories:
	
	public GameObject CreateCrew(eCrewType archetype, GameObject parent, string name, Vector3 pos)
	{
		// Every crew member is built from the ActorPool's PrefabMaster. RefreshAvatar runs after
		// Archetype is set so that it reads the new type.
		GameObject instance = CreateActor(this.ActorPool.PrefabMaster, parent, name, pos);
		
		CrewStats stats = instance.GetComponent<CrewStats>();
		
		stats.Archetype = archetype;
		
		stats.RefreshAvatar();
		
		return instance;
	}
	
	/// <summary>
	/// The prefab is spawned at the origin, its Brain is linked to the shared NavManager, and it is
	/// parented. The position is set after parenting, so pos is always a world-space position
	/// whatever the parent is.
	/// </summary>
	public GameObject CreateActor(GameObject prefab, GameObject parent, string name, Vector3 pos)
	{
		GameObject instance = Instantiate(prefab, Vector3.zero, Quaternion.identity) as GameObject;
		Brain brain = instance.GetComponent<Brain>();
		
		if(brain != null)
		{
			brain.NavManager = _navManager;
		}
		
		if(parent == null)
		{
			instance.transform.parent = null;
		}
		else
		{
			instance.transform.parent = parent.transform;
		}
		instance.transform.position = pos;
		
		return instance;
	}
	
	/// <summary>
	/// Menus are closed first, then the stack is popped down to NullState and the island is
	/// cleared. The play state and a fresh generation state are pushed, and generation starts. For
	/// example, Warp(eZone.Snow, 3) stores Position 2.
	/// </summary>
	public void Warp(eZone zone, int stage=1)
	{
		PopMenus();
		
		while(!(States.Top is NullState))
		{
			States.Pop();
		}
		
		if(Island)
		{
			Island.Clear();
		}
		PlayerScript.EnableUpgrade(eUpgrade.Player_Machete);
		
		Main.JourneyData.Position = 0;	// Trick it to get an increment when creating the loader.
		Main.JourneyData.Zone = zone;
		Main.JourneyData.Position = stage - 1;
		StateGenerate generate = new StateGenerate(this);
		
		States.Push(Main.PlayState);
		States.Push(generate);
		generate.Init(Main.JourneyData.Current);
	}
	
	/// <summary>
	/// Does nothing while island choice is on top. Otherwise it closes menus and pushes a new sail
	/// state.
	/// </summary>
	public void WarpNext()
	{
		if((States.Top is StateChooseIsland))
		{
			Debug.Log("No.");
			return;
		}
		
		PopMenus();
		States.Push(new StateSail());
	}

	/// <summary>
	/// Any size without a case gives white.
	/// </summary>
	internal Color XPSizeToColor(eXPSize size)
	{
		switch (size)
		{
			case eXPSize.Small:
				return ColorXPSmall;
			
			case eXPSize.Medium:
				return ColorXPMedium;
			
			case eXPSize.Large:
			return ColorXPLarge;
			
			default:
				return UnityEngine.Color.white;
		}
	}

	/// <summary>
	/// Read by ShouldIgnorePause. While it is true, Update never pauses.
	/// </summary>
	public bool PreventPause
	{
		get{return _preventPause;}
		set
		{
			_preventPause = value;
		}
	}	
	
	/// <summary>
	/// Each shake method pairs a camera shake, using intensity and duration from
	/// ScreenShakeSettings, with a controller vibration: this one uses the High pulse.
	/// </summary>
	public void ContainerDestroyShake()
	{
		CameraController.IsoCamera.Shake(
			Main.ScreenShakeSettings.ContainerDestroyIntensity,
			Main.ScreenShakeSettings.ContainerDestroyDuration);
		
		Controller.VibratePulse(global::Controller.eVibrationPreset.High);
	}
	
	public void PlayerJumpLandShake()
	{
		CameraController.IsoCamera.Shake(
			Main.ScreenShakeSettings.PlayerJumpLandIntensity,
			Main.ScreenShakeSettings.PlayerJumpLandDuration);

		Controller.VibratePulse(global::Controller.eVibrationPreset.Medium);
	}
	
	public void SmashableDestroyShake()
	{
		CameraController.IsoCamera.Shake(
			Main.ScreenShakeSettings.SmashableDestroyIntensity,
			Main.ScreenShakeSettings.SmashableDestroyDuration);
			
		Controller.VibratePulse(global::Controller.eVibrationPreset.High);
	}
	
	public void PlayerLandHitScreenShake()
	{
		CameraController.IsoCamera.Shake(
			Main.ScreenShakeSettings.PlayerHitsEnemyIntensity,
			Main.ScreenShakeSettings.PlayerHitsEnemyDuration);
		
		Controller.VibratePulse(global::Controller.eVibrationPreset.Low);
			
	}

	internal void PlayerDamagedShake()
	{
		CameraController.IsoCamera.Shake(
			Main.ScreenShakeSettings.PlayerDamagedIntensity,
			Main.ScreenShakeSettings.PlayerDamagedDuration);	
			
		Controller.VibratePulse(global::Controller.eVibrationPreset.Low);
	}
	
	internal void DoorOpenShake()
	{
		CameraController.IsoCamera.Shake(
			Main.ScreenShakeSettings.DoorOpenIntensity,
			Main.ScreenShakeSettings.DoorOpenDuration);
			
		// Unlike the pulse-based shakes, this one calls Vibrate with explicit values and the
		// Medium preset.
		Controller.Vibrate(1f,0.5f,global::Controller.eVibrationPreset.Medium);
	}

	internal void ExplosionShake()
	{
		CameraController.IsoCamera.Shake(
			Main.ScreenShakeSettings.ExplodeIntensity,
			Main.ScreenShakeSettings.ExplodeDuration);

		Controller.Vibrate(0.5f,0.1f,global::Controller.eVibrationPreset.High);
	}
	
	internal void BulletShootShake()
	{
		CameraController.IsoCamera.Shake(
			Main.ScreenShakeSettings.BulletIntensity,
			Main.ScreenShakeSettings.BulletDuration);
			
		Controller.VibratePulse(global::Controller.eVibrationPreset.High);
	}
	
	internal void BombDropShake()
	{
		CameraController.IsoCamera.Shake(
			Main.ScreenShakeSettings.DropBombIntensity,
			Main.ScreenShakeSettings.DropBombDuration);
			
		Controller.Vibrate(0.1f,0.1f,global::Controller.eVibrationPreset.High);
	}
	
	/// <summary>
	/// Returns 0 when JourneyData is null or the zone has no case, such as Jungle or Atlantis. In
	/// the desert, Random.value below 0.5 picks the first idle, so each idle has an even chance.
	/// </summary>
	public int GetBiomeIdleAnim()
	{
		var result = 0;
		
		if(Main.JourneyData!=null)
		{
			switch(Main.JourneyData.Zone)
			{
				case eZone.Desert:
					if(UnityEngine.Random.value < 0.5f)
					{
						result = AnimatorStateIds.DesertIdle1Id;
					}
					else
					{
						result = AnimatorStateIds.DesertIdle2Id;
					}
					break;
				case eZone.Snow:
					result = AnimatorStateIds.IceIdleId;
					break;
				case eZone.Swamp:
					result = AnimatorStateIds.SwampIdleId;
					break;
			}
		}
		
		return result;
	}

	/// <summary>
	/// Pause reads this to decide whether the workbench menu must be popped first.
	/// </summary>
	public bool InWorkbenchMenu
	{
		get
		{
			return _inWBMenu;
		}
		set
		{
			_inWBMenu = value;
		}
	}
	
	/// <summary>
	/// Gives 0.03 for Russian, Japanese, both Chinese variants and Korean, and 0.04 for any other
	/// language.
	/// </summary>
	public float HackSpriteLineHeight
	{
		get
		{
			return (Language == eLanguage.RU_RU || Language == eLanguage.JA_JP || Language == eLanguage.ZH_CH || Language == eLanguage.ZH_TW || Language == eLanguage.KO_KR ? .03f : .04f);
		}
	}
	
	/// <summary>
	/// Gives 1.1 for the same five languages and 0.8 for all others.
	/// </summary>
	public float HackSpriteSize
	{
		get
		{
			float CJK = 1.1f;
		
			switch(Language)
			{
				case eLanguage.JA_JP:
					return CJK;
				
				case eLanguage.ZH_CH:
					return CJK ;
				
				case eLanguage.ZH_TW:
					return CJK;
				
				case eLanguage.RU_RU:
					return CJK ;
				
				case eLanguage.KO_KR:
					return CJK;
					
				default:
					return 0.8f;
			}
		}
	}

	/// <summary>
	/// Static so it can be read without an instance. It returns 1 outside play mode or before Main
	/// is set, and 0.1 only when the language is Russian.
	/// </summary>
	public static float LanguageFontHack
	{
		get
		{
			if(Application.isPlaying && Main != null)
			{
				if(Main.Language == eLanguage.RU_RU)
				{
					return 0.1f;	
				}
				else
				{
					return 1f;
				}
			}
			
			return 1f;
		}
	}
	
	public bool GenerationFinished { get; set; }
	
	/// <summary>
	/// Static, so the value survives scene reloads.
	/// </summary>
	public static bool HasPlayedSplash = false;

	/// <summary>
	/// Returns LanguageHackRU (0.01 by default) for JA_JP, ZH_CH, ZH_TW, RU_RU and KO_KR, and 0 for
	/// every other language.
	/// </summary>
	internal float GetLanguageHack()
	{
		switch(Language)
		{
			case eLanguage.JA_JP:
				return LanguageHackRU;
				
			case eLanguage.ZH_CH:
				return LanguageHackRU;
				
			case eLanguage.ZH_TW:
				return LanguageHackRU;
				
			case eLanguage.RU_RU:
				return LanguageHackRU;
				
			case eLanguage.KO_KR:
				return LanguageHackRU;
				
			default:
				return 0f;
		}
	}

	/// <summary>
	/// Like the offset methods below it, this splits the same five languages from all others: 0.75
	/// scale for those five, 1 otherwise.
	/// </summary>
	internal float GetHackScale()
	{
		switch(Language)
		{
			case eLanguage.JA_JP:
				return 0.75f;
			
			case eLanguage.ZH_CH:
				return 0.75f;
			
			case eLanguage.ZH_TW:
				return 0.75f;
			
			case eLanguage.RU_RU:
				return 0.75f;
			
			case eLanguage.KO_KR:
				return .75f;
			
			default:
				return 1f;
		}
	}

	/// <summary>
	/// Gives 8 for the five languages and 15 otherwise.
	/// </summary>
	internal float NavBarHack()
	{
		switch(Language)
		{
			case eLanguage.JA_JP:
				return 8f;
			
			case eLanguage.ZH_CH:
				return 8f;
			
			case eLanguage.ZH_TW:
				return 8f;
			
			case eLanguage.RU_RU:
				return 8f;
			
			case eLanguage.KO_KR:
				return 8f;
			
			default:
				return 15f;
		}
	}

	/// <summary>
	/// Gives 8 for the five languages and 2 otherwise.
	/// </summary>
	internal float HeartHack()
	{
		switch(Language)
		{
			case eLanguage.JA_JP:
				return 8f;
			
			case eLanguage.ZH_CH:
				return 8f;
			
			case eLanguage.ZH_TW:
				return 8f;
			
			case eLanguage.RU_RU:
				return 8f;
			
			case eLanguage.KO_KR:
				return 8f;
			
			default:
				return 2f;
		}
	}

	/// <summary>
	/// Gives -8 for the five languages and -4 otherwise.
	/// </summary>
	internal float TreasureTitleHack()
	{
		switch(Language)
		{
			case eLanguage.JA_JP:
				return -8f;
			
			case eLanguage.ZH_CH:
				return -8f;
			
			case eLanguage.ZH_TW:
				return -8f;
			
			case eLanguage.RU_RU:
				return -8;
			
			case eLanguage.KO_KR:
				return -8f;
			
			default:
				return -4f;
		}
	}

	/// <summary>
	/// Gives -5 for the five languages and 6 otherwise.
	/// </summary>
	internal float ChooseIslandHack()
	{
		switch(Language)
		{
			case eLanguage.JA_JP:
				return -5f;
			
			case eLanguage.ZH_CH:
				return -5f;
			
			case eLanguage.ZH_TW:
				return -5f;
			
			case eLanguage.RU_RU:
				return -5f;
			
			case eLanguage.KO_KR:
				return -5f;
			
			default:
				return 6f;
		}
	}

	/// <summary>
	/// Gives -12 for the five languages and 0 otherwise.
	/// </summary>
	internal float HackStatValue()
	{
		switch(Language)
		{
			case eLanguage.JA_JP:
				return -12f;
			
			case eLanguage.ZH_CH:
				return -12f;
			
			case eLanguage.ZH_TW:
				return -12f;
			
			case eLanguage.RU_RU:
				return -12f;
			
			case eLanguage.KO_KR:
				return -12f;
			
			default:
				return 0f;
		}
	}

	/// <summary>
	/// Gives 6 for the five languages and 0 otherwise.
	/// </summary>
	internal float HackStatLabel()
	{
		switch(Language)
		{
			case eLanguage.JA_JP:
				return 6f;
			
			case eLanguage.ZH_CH:
				return 6f;
			
			case eLanguage.ZH_TW:
				return 6f;
			
			case eLanguage.RU_RU:
				return 6f;
			
			case eLanguage.KO_KR:
				return 6f;
			
			default:
				return 0f;
		}
	}

	/// <summary>
	/// Public, unlike its neighbours. It gives 6 for the five languages and 0 otherwise.
	/// </summary>
	public float HackTabletNumber()
	{
		switch(Language)
		{
			case eLanguage.JA_JP:
				return 6f;
			
			case eLanguage.ZH_CH:
				return 6f;
			
			case eLanguage.ZH_TW:
				return 6f;
			
			case eLanguage.RU_RU:
				return 6f;
			
			case eLanguage.KO_KR:
				return 6f;
			
			default:
				return 0f;
		}
	}

	/// <summary>
	/// Gives -12 for the five languages and 0 otherwise.
	/// </summary>
	internal float HackUpgradePos()
	{
		switch(Language)
		{
			case eLanguage.JA_JP:
				return -12f;
			
			case eLanguage.ZH_CH:
				return -12f;
			
			case eLanguage.ZH_TW:
				return -12f;
			
			case eLanguage.RU_RU:
				return -12f;
			
			case eLanguage.KO_KR:
				return -12f;
			
			default:
				return 0f;
		}
	}

	/// <summary>
	/// File.Delete does not throw when the file is missing. Afterwards ContinueData is null, the
	/// same state TryLoadContinueData leaves when no save exists.
	/// </summary>
	internal void ClearContinueData()
	{
		string path = System.IO.Path.Combine(Application.persistentDataPath,"continue.sav");
		 
		System.IO.File.Delete(path);
		
		Main.ContinueData = null;
	}
}
