/*
 * Registers as PlayUI.playUIScript in Start; showing the panel also restores PLAY, while hiding it
 * leaves the state unchanged.
 */
using UnityEngine;
public class PlayUI : MonoBehaviour {
	public GameObject playPanel;
	public static PlayUI playUIScript;

	void Start () {
		playUIScript=this;
	}
	public void ShowPlay(bool show){
		playPanel.SetActive(show);
		if(show){
			GameR.SetGameState(GameState.PLAY);
		}
	}
}
