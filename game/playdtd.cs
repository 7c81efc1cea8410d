using UnityEngine;

/// <summary>
/// Level data of DottoDot and deadlydots (dtd): level n of the shared LevelGenerator, and figure,
/// the target picture drawn at the top right. The art is missing, so figure is drawn here: a
/// 120 x 120 texture with the level's segments, scaled from the play area.
/// </summary>
public class playdtd : LevelGenerator
{
	public Texture figure;

	protected override void fill(int n)
	{
		build(n, false);
		// Dot centres span x 90..390 and y 210..590 of the reference; k fits that into 100 px
		// around the texture's centre. Texture rows count from the bottom, hence the flipped y.
		float k = 100f / 380f;
		Texture2D picture = new Texture2D(120, 120);
		for(int x = 0; x < 120; x++)
			for(int y = 0; y < 120; y++)
				picture.SetPixel(x, y, Color.clear);
		for(int p = 0; p < pointA1.Length; p++)
		{
			float ax = 60f + (pointA1[p].x * 480f / Screen.width - 240f) * k;
			float ay = 60f - (pointA1[p].y * 800f / Screen.height - 400f) * k;
			float bx = 60f + (pointB1[p].x * 480f / Screen.width - 240f) * k;
			float by = 60f - (pointB1[p].y * 800f / Screen.height - 400f) * k;
			int length = Mathf.CeilToInt(Mathf.Max(Mathf.Abs(bx - ax), Mathf.Abs(by - ay)));
			for(int t = 0; t <= length; t++)
			{
				int cx = Mathf.RoundToInt(ax + (bx - ax) * t / length);
				int cy = Mathf.RoundToInt(ay + (by - ay) * t / length);
				for(int dx = -1; dx <= 1; dx++)
					for(int dy = -1; dy <= 1; dy++)
						picture.SetPixel(cx + dx, cy + dy, Color.white);
			}
		}
		picture.Apply();
		figure = picture;
	}
}
