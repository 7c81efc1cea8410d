using UnityEngine;
using System.Globalization;

/// <summary>
/// Stand-in for the PlayerPrefsX helper script (outside helper code that keeps arrays in
/// PlayerPrefs); a working replacement. Each array is one string in PlayerPrefs under the very key
/// given, so PlayerPrefs.HasKey and DeleteKey on that key see it: ints joined with ",", strings
/// joined with "|". A missing key gives an empty array.
/// </summary>
public class PlayerPrefsX
{
	public static void SetIntArray (string key, int[] intArray)
	{
		string[] parts = new string[intArray.Length];
		for (int i = 0; i < intArray.Length; i++) {
			parts [i] = intArray [i].ToString (CultureInfo.InvariantCulture);
		}
		PlayerPrefs.SetString (key, string.Join (",", parts));
	}

	public static int[] GetIntArray (string key)
	{
		if (!PlayerPrefs.HasKey (key) || PlayerPrefs.GetString (key) == string.Empty) {
			return new int[0];
		}
		string[] parts = PlayerPrefs.GetString (key).Split (',');
		int[] intArray = new int[parts.Length];
		for (int i = 0; i < parts.Length; i++) {
			intArray [i] = int.Parse (parts [i], CultureInfo.InvariantCulture);
		}
		return intArray;
	}

	public static string[] GetStringArray (string key)
	{
		if (!PlayerPrefs.HasKey (key) || PlayerPrefs.GetString (key) == string.Empty) {
			return new string[0];
		}
		return PlayerPrefs.GetString (key).Split ('|');
	}
}
