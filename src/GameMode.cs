/// <summary>
/// Game modes; the status line shows a level for all but CompetitiveMode.
/// </summary>
public enum GameMode {
	BreakBomb,
	HostageRescue,
	CompetitiveMode,
	LevelMode
}
