using UnityEngine;

/// <summary>
/// Level data of doubletrouble and timetrouble (res): level n of the shared LevelGenerator, whose
/// walk may go back over some edges once more. Those edges hold 2 in AvailablePath and lineColor
/// (drawn blue); every other segment's lineColor is 0 (grey).
/// </summary>
public class doubletrouble_resources : LevelGenerator
{
	public int[] lineColor;

	protected override void fill(int n)
	{
		build(n, true);
		lineColor = new int[walks.Length];
		for(int p = 0; p < walks.Length; p++)
			lineColor[p] = walks[p] == 2 ? 2 : 0;
	}
}
