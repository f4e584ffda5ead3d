/*
 * Enumerations for the game; several are read by name or position, so renaming or reordering them
 * changes behaviour.
 */
using System;

/// <summary>
/// Powers of two, so flags combine: Player | Crew is 3.
/// </summary>
[Flags]
public enum eActorFlag {Player = 1, Crew = 2, Critter = 4}

public enum eDebugMemoryOption {None}

/// <summary>
/// Names must match the localisation file's header columns, since Localisation looks its column up
/// with ToString.
/// </summary>
public enum eLanguage {EN_US, FR_FR, DE_DE, ES_ES, ES_LA, IT_IT, JA_JP, KO_KR, PL_PL, PT_PT, PT_BR, RU_RU, ZH_CH, ZH_TW}

/// <summary>
/// In the order of MainScript.Start's cases, so Full is the default.
/// </summary>
public enum eStartUp {Full, IslandChoose, SkipToFirstIsland, SkipToFirstIslandSnow, SkipToFirstIslandDesert, SkipToFirstIslandSwamp, SkipToFirstIslandAtlantis, SkipToJungleBoss, SkipToSwampBoss, SkipToDesertBoss, SkipToSnowBoss, SkipToAtlantisBoss, CombatTest}

public enum eDebugSpawnOptions {SpawnNothing}

public enum eUpgrade {Player_Machete, Player_Leadership_I, Player_Leadership_II, Player_Leadership_III}

public enum eZone {Jungle, Desert, Snow, Swamp, Atlantis}

public enum eXPSize {Small, Medium, Large}

public enum eResource {Coin, Tablet}

public enum eCrewType {Settler, Warrior}

public enum eAxisOrButton {Button, HalfAxisPlus, HalfAxisMinus}
