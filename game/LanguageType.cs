/// <summary>
/// Language codes doubletrouble compares with the stored "localisationvalue" (cast to byte). The
/// values are the codes LocalisationScript1 gives its languages. GREEK and POLISH name languages the
/// game does not offer, so they sit above 15 and match no stored code.
/// </summary>
public enum LanguageType : byte
{
	SPANISH = 1,
	ARABIC = 4,
	FRENCH = 6,
	RUSSIAN = 7,
	GERMAN = 8,
	THAI = 10,
	ITALIAN = 11,
	HINDI = 15,
	GREEK = 16,
	POLISH = 17
}
