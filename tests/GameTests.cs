/*
 * Tests Game's save, load and reset against the stub PlayerPrefs store, which persists between
 * tests. Each test therefore calls Game.Reset first.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
	[Fact]
	public void SaveUnlocksThemesUpToTheCoins ()
	{
		Game.Reset ();
		Game.noOfCoinsLeft = Game.coinToUnlock[3];
		Game.SaveGameSettings ();
		// The test expects coinToUnlock[3] to be 20000000, enough to unlock themes 1 to 4 but not
		// theme 5.
		Assert.Equal (20000000, PlayerPrefs.GetInt ("Coins Left", 0));
		for (int theme = 1; theme <= 4; theme++)
		{
			Assert.Equal (1, PlayerPrefs.GetInt ("Is Theme Unlocked " + theme, 0));
		}
		Assert.Equal (0, PlayerPrefs.GetInt ("Is Theme Unlocked 5", 0));
	}

	[Fact]
	public void LoadReadsTheSavedCoins ()
	{
		Game.Reset ();
		PlayerPrefs.SetInt ("Coins Left", 1234);
		Game.LoadGameSettings ();
		Assert.Equal (1234, Game.noOfCoinsLeft);
	}

	[Fact]
	public void ResetRestoresTheStartingCoins ()
	{
		Game.Reset ();
		Game.noOfCoinsLeft = 30000000;
		Game.SaveGameSettings ();
		Game.Reset ();
		// After Reset, the saved coins are expected back at 5000000 and theme 2 locked again.
		Assert.Equal (5000000, PlayerPrefs.GetInt ("Coins Left", 0));
		Assert.Equal (0, PlayerPrefs.GetInt ("Is Theme Unlocked 2", 0));
	}
}
