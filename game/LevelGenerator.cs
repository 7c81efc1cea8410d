using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The level layout shared by level2, playdtd and doubletrouble_resources. The original level
/// designs are not in the project, so level n is built here as one stroke: a walk along the
/// neighbours of a 4 x 5 grid of dots. The walk's random numbers come from n alone, so level n is
/// the same on every run.
/// </summary>
public class LevelGenerator
{
	public int[,] AvailablePath;
	public Rect[] rect11;
	public Vector2[] pointA1;
	public Vector2[] pointB1;
	public int[] hintPath;
	public float vertexWidth;
	public float vertexHeight;
	public int timer;

	// How often the walk goes over each segment: 1, or 2 for an edge walked back over.
	protected int[] walks;

	// The grid in the 480 x 800 reference. Dot corners sit at left + column*stepX and
	// top + row*stepY. The screens' hit boxes (x-15 to x+45, y-45 to y+45 from the corner) stay
	// between y 150 and 640 and, 100 and 95 apart, never overlap.
	const int columns = 4;
	const int rows = 5;
	const float left = 75f;
	const float top = 195f;
	const float stepX = 100f;
	const float stepY = 95f;
	const float dot = 30f;

	uint seed;

	int next(int range)
	{
		seed = seed * 1664525u + 1013904223u;
		return (int)((seed >> 16) % (uint)range);
	}

	/// <summary>
	/// Fills every field with fresh arrays for level n. The walk takes 3 new edges at level 1 up to
	/// 20 at level 100; with twice it may also go back over up to 1 + n/25 edges once more (and
	/// goes back over its last edge if it never did).
	/// </summary>
	protected void build(int n, bool twice)
	{
		int edges = 3 + (n - 1) * 17 / 99;
		int maxAgain = twice ? 1 + n / 25 : 0;
		int dots = columns * rows;
		seed = (uint)n * 7927u;
		List<int> steps = new List<int>();
		// A walk that runs out of moves before it has its edges starts again from a new dot.
		while(true)
		{
			steps.Clear();
			int[,] used = new int[dots, dots];
			int fresh = 0;
			int again = 0;
			int cur = next(dots);
			steps.Add(cur);
			while(fresh < edges)
			{
				List<int> near = new List<int>();
				List<int> back = new List<int>();
				int col = cur % columns;
				int row = cur / columns;
				int[] around = { col > 0 ? cur - 1 : -1, col < columns - 1 ? cur + 1 : -1, row > 0 ? cur - columns : -1, row < rows - 1 ? cur + columns : -1 };
				foreach(int to in around)
				{
					if(to < 0)
						continue;
					if(used[cur, to] == 0)
						near.Add(to);
					else if(used[cur, to] == 1)
						back.Add(to);
				}
				int go;
				if(back.Count > 0 && again < maxAgain && (near.Count == 0 || next(4) == 0))
				{
					go = back[next(back.Count)];
					again++;
				}
				else if(near.Count > 0)
				{
					go = near[next(near.Count)];
					fresh++;
				}
				else
					break;
				used[cur, go]++;
				used[go, cur]++;
				steps.Add(go);
				cur = go;
			}
			if(fresh < edges)
				continue;
			if(twice && again == 0)
				steps.Add(steps[steps.Count - 2]);
			break;
		}

		// Only walked dots are kept, numbered in the order the walk first reaches them.
		int[] index = new int[dots];
		for(int i = 0; i < dots; i++)
			index[i] = -1;
		List<int> order = new List<int>();
		foreach(int d in steps)
		{
			if(index[d] < 0)
			{
				index[d] = order.Count;
				order.Add(d);
			}
		}
		float sx = Screen.width / 480f;
		float sy = Screen.height / 800f;
		vertexWidth = dot * sx / 2f;
		vertexHeight = dot * sy / 2f;
		rect11 = new Rect[order.Count];
		for(int k = 0; k < order.Count; k++)
			rect11[k] = new Rect((left + order[k] % columns * stepX) * sx, (top + order[k] / columns * stepY) * sy, dot * sx, dot * sy);

		// One segment per edge, in the order first walked; the hint lists every step's segment.
		AvailablePath = new int[order.Count, order.Count];
		List<int> segA = new List<int>();
		List<int> segB = new List<int>();
		hintPath = new int[steps.Count - 1];
		for(int s = 1; s < steps.Count; s++)
		{
			int a = index[steps[s - 1]];
			int b = index[steps[s]];
			AvailablePath[a, b]++;
			AvailablePath[b, a]++;
			int p = 0;
			while(p < segA.Count && !(segA[p] == a && segB[p] == b || segA[p] == b && segB[p] == a))
				p++;
			if(p == segA.Count)
			{
				segA.Add(a);
				segB.Add(b);
			}
			hintPath[s - 1] = p;
		}
		pointA1 = new Vector2[segA.Count];
		pointB1 = new Vector2[segA.Count];
		walks = new int[segA.Count];
		for(int p = 0; p < segA.Count; p++)
		{
			// Built exactly as the screens build their stroke ends, which they match by float equality.
			pointA1[p] = new Vector2(rect11[segA[p]].x + vertexWidth, rect11[segA[p]].y + vertexHeight);
			pointB1[p] = new Vector2(rect11[segB[p]].x + vertexWidth, rect11[segB[p]].y + vertexHeight);
			walks[p] = AvailablePath[segA[p], segB[p]];
		}
		timer = 10 + 3 * hintPath.Length;
	}

	/// <summary>Fills every field for level n; the screens call it through the methods below.</summary>
	protected virtual void fill(int n)
	{
		build(n, false);
	}

	public void getLevelOneData(){ fill(1); }
	public void getLevelTwoData(){ fill(2); }
	public void getLevelThreeData(){ fill(3); }
	public void getLevelFourData(){ fill(4); }
	public void getLevelFiveData(){ fill(5); }
	public void getLevelSixData(){ fill(6); }
	public void getLevelSevenData(){ fill(7); }
	public void getLevelEightData(){ fill(8); }
	public void getLevelNineData(){ fill(9); }
	public void getLevelTenData(){ fill(10); }
	public void getLevelElevenData(){ fill(11); }
	public void getLevelTwelveData(){ fill(12); }
	public void getLevelThirteenData(){ fill(13); }
	public void getLevelFourteenData(){ fill(14); }
	public void getLevelFifteenData(){ fill(15); }
	public void getLevelSixteenData(){ fill(16); }
	public void getLevelSeventeenData(){ fill(17); }
	public void getLevelEighteenData(){ fill(18); }
	public void getLevelNineteenData(){ fill(19); }
	public void getLevelTwentyData(){ fill(20); }
	public void getLevelTwentyOneData(){ fill(21); }
	public void getLevelTwentyTwoData(){ fill(22); }
	public void getLevelTwentyThreeData(){ fill(23); }
	public void getLevelTwentyFourData(){ fill(24); }
	public void getLevelTwentyFiveData(){ fill(25); }
	public void getLevelTwentySixData(){ fill(26); }
	public void getLevelTwentySevenData(){ fill(27); }
	public void getLevelTwentyEightData(){ fill(28); }
	public void getLevelTwentyNineData(){ fill(29); }
	public void getLevelThirtyData(){ fill(30); }
	public void getLevelThirtyOneData(){ fill(31); }
	public void getLevelThirtyTwoData(){ fill(32); }
	public void getLevelThirtyThreeData(){ fill(33); }
	public void getLevelThirtyFourData(){ fill(34); }
	public void getLevelThirtyFiveData(){ fill(35); }
	public void getLevelThirtySixData(){ fill(36); }
	public void getLevelThirtySevenData(){ fill(37); }
	public void getLevelThirtyEightData(){ fill(38); }
	public void getLevelThirtyNineData(){ fill(39); }
	public void getLevelFortyData(){ fill(40); }
	public void getLevelFortyOneData(){ fill(41); }
	public void getLevelFortyTwoData(){ fill(42); }
	public void getLevelFortyThreeData(){ fill(43); }
	public void getLevelFortyFourData(){ fill(44); }
	public void getLevelFortyFiveData(){ fill(45); }
	public void getLevelFortySixData(){ fill(46); }
	public void getLevelFortySevenData(){ fill(47); }
	public void getLevelFortyEightData(){ fill(48); }
	public void getLevelFortyNineData(){ fill(49); }
	public void getLevelFiftyData(){ fill(50); }
	public void getLevelFiftyOneData(){ fill(51); }
	public void getLevelFiftyTwoData(){ fill(52); }
	public void getLevelFiftyThreeData(){ fill(53); }
	public void getLevelFiftyFourData(){ fill(54); }
	public void getLevelFiftyFiveData(){ fill(55); }
	public void getLevelFiftySixData(){ fill(56); }
	public void getLevelFiftySevenData(){ fill(57); }
	public void getLevelFiftyEightData(){ fill(58); }
	public void getLevelFiftyNineData(){ fill(59); }
	public void getLevelSixtyData(){ fill(60); }
	public void getLevelSixtyOneData(){ fill(61); }
	public void getLevelSixtyTwoData(){ fill(62); }
	public void getLevelSixtyThreeData(){ fill(63); }
	public void getLevelSixtyFourData(){ fill(64); }
	public void getLevelSixtyFiveData(){ fill(65); }
	public void getLevelSixtySixData(){ fill(66); }
	public void getLevelSixtySevenData(){ fill(67); }
	public void getLevelSixtyEightData(){ fill(68); }
	public void getLevelSixtyNineData(){ fill(69); }
	public void getLevelSeventyData(){ fill(70); }
	public void getLevelSeventyOneData(){ fill(71); }
	public void getLevelSeventyTwoData(){ fill(72); }
	public void getLevelSeventyThreeData(){ fill(73); }
	public void getLevelSeventyFourData(){ fill(74); }
	public void getLevelSeventyFiveData(){ fill(75); }
	public void getLevelSeventySixData(){ fill(76); }
	public void getLevelSeventySevenData(){ fill(77); }
	public void getLevelSeventyEightData(){ fill(78); }
	public void getLevelSeventyNineData(){ fill(79); }
	public void getLevelEightyData(){ fill(80); }
	public void getLevelEightyOneData(){ fill(81); }
	public void getLevelEightyTwoData(){ fill(82); }
	public void getLevelEightyThreeData(){ fill(83); }
	public void getLevelEightyFourData(){ fill(84); }
	public void getLevelEightyFiveData(){ fill(85); }
	public void getLevelEightySixData(){ fill(86); }
	public void getLevelEightySevenData(){ fill(87); }
	public void getLevelEightyEightData(){ fill(88); }
	public void getLevelEightyNineData(){ fill(89); }
	public void getLevelNintyData(){ fill(90); }
	public void getLevelNintyOneData(){ fill(91); }
	public void getLevelNintyTwoData(){ fill(92); }
	public void getLevelNintyThreeData(){ fill(93); }
	public void getLevelNintyFourData(){ fill(94); }
	public void getLevelNintyFiveData(){ fill(95); }
	public void getLevelNintySixData(){ fill(96); }
	public void getLevelNintySevenData(){ fill(97); }
	public void getLevelNintyEightData(){ fill(98); }
	public void getLevelNintyNineData(){ fill(99); }
	public void getLevelHundredData(){ fill(100); }
}
