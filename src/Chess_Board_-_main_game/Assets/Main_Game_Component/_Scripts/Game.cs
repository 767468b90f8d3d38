/*
 * Keeps game-wide static state (coin balance, theme, game state, unlock prices) and persists it in
 * PlayerPrefs. SaveGameSettings writes the coins and the all-unlocked flag, then marks each theme
 * whose price the balance meets. LoadGameSettings reads them back. Reset wipes every stored key,
 * restores the starting values and saves.
 */
using UnityEngine;
using UnityEngine.UI;

public class Game : MonoBehaviour 
{
	public static bool isReadyForAppStore = true;
	public static int noOfCoinsLeft = 5000000;//initialize it when nothing is saved in PlayerPrefs.
	public static Themes currentTheme = Themes.Theme_1;

	public static GameState currentGameState = GameState.none;
	
	public static int isAllThemeUnlocked = 0;
	/// <summary>
	/// Index i holds the price of theme i+1; the save checks indices 1 to 7, so 5000000 coins marks
	/// only theme 1.
	/// </summary>
	public static int[] coinToUnlock = new int[8]{ 4000, 6000000, 10000000, 20000000, 30000000, 50000000, 100000000, 150000000 };
	
	internal static void Reset ()
	{
		// Clearing every key drops earlier unlock flags, so only themes the restored balance
		// reaches get marked again.
		PlayerPrefs.DeleteAll ();
		noOfCoinsLeft = 5000000;
		isAllThemeUnlocked = 0;
		SaveGameSettings ();
	}

	internal static void SaveGameSettings ()
	{
		PlayerPrefs.SetInt ("Coins Left", noOfCoinsLeft);
		PlayerPrefs.SetInt ( "Is All Theme Unlocked" , isAllThemeUnlocked);
		PlayerPrefs.SetInt ("Is Theme Unlocked 1", 1);
		// Flags are only ever set to 1 here, so an unlock stays even after the coins drop.
		if (noOfCoinsLeft >= coinToUnlock[1])
		{
			PlayerPrefs.SetInt ("Is Theme Unlocked 2", 1);
		}
		if (noOfCoinsLeft >= coinToUnlock[2])
		{
			PlayerPrefs.SetInt ("Is Theme Unlocked 3", 1);
		}
		if (noOfCoinsLeft >= coinToUnlock[3])
		{
			PlayerPrefs.SetInt ("Is Theme Unlocked 4", 1);
		}
		if (noOfCoinsLeft >= coinToUnlock[4])
		{
			PlayerPrefs.SetInt ("Is Theme Unlocked 5", 1);
		}
		if (noOfCoinsLeft >= coinToUnlock[5])
		{
			PlayerPrefs.SetInt ("Is Theme Unlocked 6", 1);
		}
		if (noOfCoinsLeft >= coinToUnlock[6])
		{
			PlayerPrefs.SetInt ("Is Theme Unlocked 7", 1);
		}
		if (noOfCoinsLeft >= coinToUnlock[7])
		{
			PlayerPrefs.SetInt ("Is Theme Unlocked 8", 1);
		}
		
		print (isAllThemeUnlocked);
	}

	internal static void LoadGameSettings ()
	{
		// Stored values win; the current statics serve only as defaults when a key is missing.
		noOfCoinsLeft = PlayerPrefs.GetInt ("Coins Left", noOfCoinsLeft);
		isAllThemeUnlocked = PlayerPrefs.GetInt ("Is All Theme Unlocked", isAllThemeUnlocked);
		
		PlayerPrefs.SetInt ("Is Theme Unlocked 1", 1);
		print (isAllThemeUnlocked);
	}
	

}
