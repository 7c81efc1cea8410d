using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Line drawing for the play screens, which each keep one instance made with new help() and call
/// DrawLine many times in every OnGUI pass. A line is one GUI.DrawTexture drawn under a GUI.matrix
/// turned about the line's start point.
/// </summary>
public class help
{
	/// <summary>
	/// One 1x1 texture per colour asked for, made on first use and kept, so a colour is painted
	/// once and not on every call.
	/// </summary>
	private Dictionary<Color, Texture2D> colortextures = new Dictionary<Color, Texture2D>();

	/// <summary>
	/// Draws a straight segment from pointA to pointB (GUI pixels, top-left origin) width pixels
	/// thick, with tex stretched along it. The texture's rect starts at pointA, runs the segment's
	/// length along x and is centred on it across y; RotateAroundPivot turns it by the segment's
	/// angle about pointA. The matrix is saved first and put back after the one draw, so later GUI
	/// calls are not turned. A zero-length segment draws a zero-width rect.
	/// </summary>
	public void DrawLine(Vector2 pointA, Vector2 pointB, Texture2D tex, int width)
	{
		Matrix4x4 matrix = GUI.matrix;
		
		// Atan2 takes y first. With y growing downwards a positive angle turns clockwise on screen,
		// which is the way RotateAroundPivot turns.
		float angle = Mathf.Atan2(pointB.y - pointA.y, pointB.x - pointA.x) * Mathf.Rad2Deg;
		float length = Vector2.Distance(pointA, pointB);
		
		GUIUtility.RotateAroundPivot(angle, pointA);
		GUI.DrawTexture(new Rect(pointA.x, pointA.y - width / 2f, length, width), tex);
		GUI.matrix = matrix;
	}

	/// <summary>
	/// Same as the texture overload, drawn with a plain texture of that colour.
	/// </summary>
	public void DrawLine(Vector2 pointA, Vector2 pointB, Color color, int width)
	{
		Texture2D tex;
		if(!colortextures.TryGetValue(color, out tex))
		{
			tex = new Texture2D(1, 1);
			tex.SetPixel(0, 0, color);
			// Apply uploads the pixel; without it the line would draw the unpainted texture.
			tex.Apply();
			colortextures[color] = tex;
		}
		DrawLine(pointA, pointB, tex, width);
	}
}
