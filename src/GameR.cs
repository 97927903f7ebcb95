/*
 * Holds shared game state, manager handles and the two saved settings; each setter updates memory
 * and PlayerPrefs together.
 */
using UnityEngine;
public class GameR {
	public static GameState gameState;
	// 1.2 is the middle of the sliders' 0.2 to 2.2
	public static float sensitivityValue = PlayerPrefs.GetFloat("sensitivityValue", 1.2f);
	public static float smoothSpeed = PlayerPrefs.GetFloat("smoothSpeed", 1.2f);
	public static GameManager gameManager;
	public static ModeManager modeManager;
	public static AsyncOperation async;

	public static void SetGameState(GameState state){
		gameState=state;
	}
	/// <summary>
	/// The statics read PlayerPrefs only once, at class initialization, so later saves must also go
	/// through these setters.
	/// </summary>
	public static void SetSensitivityValue(float value){
		sensitivityValue=value;
		PlayerPrefs.SetFloat("sensitivityValue", value);
	}
	public static void SetSmoothSpeed(float value){
		smoothSpeed=value;
		PlayerPrefs.SetFloat("smoothSpeed", value);
	}
}
