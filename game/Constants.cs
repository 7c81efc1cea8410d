/// <summary>
/// PlayerPrefs keys MainScene uses. Each is the same string the other scripts write as a literal
/// for the same value, so renaming one here splits MainScene from them. The LEVELn keys follow
/// MainScene's sub-mode order: 1 LEVEL1 (level1), 2 LEVEL6 (warmup_timer), 3 LEVEL2 (DottoDot),
/// 4 LEVEL4 (deadlydots), 5 LEVEL3 (doubletrouble), 6 LEVEL5 (timetrouble).
/// </summary>
public static class Constants
{
	public const string SubModeIndex = "SubModeIndex";
	public const string showOptions = "showOptions";
	public const string counthint = "counthint";
	public const string counttimer = "counttimer";
	public const string gamemode = "gamemode";
	public const string sound = "sound";
	public const string vib = "vib";
	public const string wselection = "wselection";
	public const string localisationvalue = "localisationvalue";
	public const string firsttime = "firsttime";
	public const string TrialKey = "TrialKey";
	
	public const string productId1 = "productId1";
	public const string productId2 = "productId2";
	public const string productId3 = "productId3";
	
	// Unlock arrays, one per sub-mode.
	public const string LEVEL1 = "LEVEL1";
	public const string LEVEL2 = "LEVEL2";
	public const string LEVEL3 = "LEVEL3";
	public const string LEVEL4 = "LEVEL4";
	public const string LEVEL5 = "LEVEL5";
	public const string LEVEL6 = "LEVEL6";
	
	// Attempt counts, one per sub-mode.
	public const string LEVEL1ATMPT = "LEVEL1ATMPT";
	public const string LEVEL2ATMPT = "LEVEL2ATMPT";
	public const string LEVEL3ATMPT = "LEVEL3ATMPT";
	public const string LEVEL4ATMPT = "LEVEL4ATMPT";
	public const string LEVEL5ATMPT = "LEVEL5ATMPT";
	public const string LEVEL6ATMPT = "LEVEL6ATMPT";
	
	// Per-level marks of levels whose attempt has already been counted, one per sub-mode.
	public const string LEVEL1_DONT = "LEVEL1_DONT";
	public const string LEVEL2_DONT = "LEVEL2_DONT";
	public const string LEVEL3_DONT = "LEVEL3_DONT";
	public const string LEVEL4_DONT = "LEVEL4_DONT";
	public const string LEVEL5_DONT = "LEVEL5_DONT";
	public const string LEVEL6_DONT = "LEVEL6_DONT";
}
