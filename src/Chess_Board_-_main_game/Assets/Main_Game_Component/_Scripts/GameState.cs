/// <summary>
/// Game state values, with none as the only member declared.
/// </summary>
public enum GameState
{
	none
}
