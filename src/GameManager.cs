using UnityEngine;
public class GameManager : MonoBehaviour {
	public bool bWin;//the round was won

	void Start () {
		GameR.gameManager=this;
		GameR.SetGameState(GameState.PLAY);
	}
	// Saved, so that the count outlives the scene change.
	public void AddYDCount(){
		PlayerPrefs.SetInt("YDCount", PlayerPrefs.GetInt("YDCount")+1);
	}
}
