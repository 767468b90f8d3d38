// The start: does the host's part, calling Game as Unity and the game's other scripts do.
using UnityEngine;

static class Example
{
	static void Main (string[] args)
	{
		Game.LoadGameSettings ();
		MonoBehaviour.print (Game.noOfCoinsLeft);
		if (args.Length == 0)
		{
			return;
		}
		if (args[0] == "reset")
		{
			Game.Reset ();
		}
		else
		{
			// A non-numeric argument makes int.Parse throw before anything is saved.
			Game.noOfCoinsLeft = int.Parse (args[0]);
			Game.SaveGameSettings ();
		}
	}
}
