/// <summary>
/// Language codes level1 compares with the stored "localisationvalue" (cast to int). The values are
/// the codes LocalisationScript1 gives its languages; Brazilian is its Portuguese (2).
/// </summary>
public enum Localisation
{
	Spanish = 1,
	Brazilian = 2,
	Arabian = 4,
	French = 6,
	German = 8,
	Thai = 10,
	Italian = 11,
	Hindi = 15
}
