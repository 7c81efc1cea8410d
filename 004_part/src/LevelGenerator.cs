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
		seed = (uint)n * 7919u;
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
}
