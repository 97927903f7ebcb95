/*
 * Registers itself as PlayerRManager.player in Start; blood starts at 100.
 */
using UnityEngine;
public class PlayerRManager : MonoBehaviour {
	public static PlayerRManager player;
	public int blood = 100;

	void Start () {
		player=this;
	}
}
