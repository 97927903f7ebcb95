/*
 * Registers itself as GameR.modeManager in Start, making curMode reachable statically.
 */
using UnityEngine;
public class ModeManager : MonoBehaviour {
	public GameMode curMode;

	void Start () {
		GameR.modeManager=this;
	}
}
