using UnityEngine;

/// <summary>
/// The game's way out. It sits disabled on MainScene's object, and MainScene enables it a little
/// over 30 frames after "Yes" on the exit prompt; its Start then ends the game.
/// </summary>
public class BlankPage : MonoBehaviour
{
	void Start()
	{
		Application.Quit();
	}
}
