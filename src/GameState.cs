/// <summary>
/// States recorded by GameR.SetGameState; the status line prints the current one first.
/// </summary>
public enum GameState {
	PLAY,
	PAUSE,
	PROGRESS
}
