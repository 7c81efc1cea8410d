using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Every level 1..100 of level2, playdtd and doubletrouble_resources is one stroke,
/// and no two of them are the same figure (segments and how often each is traced).
/// </summary>
public class LevelDataTests
{
	[Theory]
	[InlineData(typeof(level2))]
	[InlineData(typeof(playdtd))]
	[InlineData(typeof(doubletrouble_resources))]
	public void EveryLevelIsOneStroke(Type type)
	{
		LevelGenerator data = (LevelGenerator)Activator.CreateInstance(type);
		HashSet<string> figures = new HashSet<string>();
		for(int n = 1; n <= 100; n++)
		{
			GameRun.LevelData(data, n);
			int dots = data.rect11.Length;
			Assert.Equal(dots, data.AvailablePath.GetLength(0));
			Assert.Equal(dots, data.AvailablePath.GetLength(1));
			// Each segment's ends are dots: a rect11 corner plus the offsets, as the screens build them.
			int[] a = new int[data.pointA1.Length];
			int[] b = new int[data.pointA1.Length];
			for(int p = 0; p < a.Length; p++)
			{
				a[p] = Array.FindIndex(data.rect11, r => r.x + data.vertexWidth == data.pointA1[p].x && r.y + data.vertexHeight == data.pointA1[p].y);
				b[p] = Array.FindIndex(data.rect11, r => r.x + data.vertexWidth == data.pointB1[p].x && r.y + data.vertexHeight == data.pointB1[p].y);
				Assert.True(a[p] >= 0 && b[p] >= 0, type + " level " + n);
			}
			// Walked in hint order from one end of the first segment, the counts all run down to 0.
			bool stroke = false;
			foreach(int first in new[] { a[data.hintPath[0]], b[data.hintPath[0]] })
			{
				int[,] left = (int[,])data.AvailablePath.Clone();
				int at = first;
				bool ok = true;
				foreach(int p in data.hintPath)
				{
					int to = at == a[p] ? b[p] : at == b[p] ? a[p] : -1;
					ok = ok && to >= 0 && left[at, to] > 0 && left[to, at] > 0;
					if(!ok)
						break;
					left[at, to]--;
					left[to, at]--;
					at = to;
				}
				foreach(int c in left)
					ok = ok && c == 0;
				stroke = stroke || ok;
			}
			Assert.True(stroke, type + " level " + n);
			string[] segments = a.Select((_, p) => string.Join("-", new[] { data.pointA1[p], data.pointB1[p] }.Select(v => v.ToString()).OrderBy(v => v)) + "x" + data.AvailablePath[a[p], b[p]]).ToArray();
			Assert.True(figures.Add(string.Join(" ", segments.OrderBy(s => s))), type + " level " + n + " repeats a figure");
			if(data is playdtd)
				Assert.Equal(120, ((playdtd)data).figure.width);
			if(data is doubletrouble_resources)
				for(int p = 0; p < a.Length; p++)
					Assert.Equal(data.AvailablePath[a[p], b[p]] == 2 ? 2 : 0, ((doubletrouble_resources)data).lineColor[p]);
		}
	}
}
