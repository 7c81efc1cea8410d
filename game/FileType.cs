/// <summary>
/// File numbers the play modes pass to savestate (cast to int): IDn is written to IDn.txt.
/// </summary>
public enum FileType
{
	ID0 = 0,
	ID1 = 1,
	ID2 = 2,
	ID3 = 3,
	ID4 = 4,
	ID5 = 5,
	ID6 = 6,
	ID7 = 7,
	ID8 = 8,
	ID9 = 9,
	ID10 = 10,
	ID11 = 11
}
