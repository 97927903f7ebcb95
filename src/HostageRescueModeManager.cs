/*
 * Keeps this mode's selected level in a static field, shared without an instance.
 */
using UnityEngine;
public class HostageRescueModeManager : MonoBehaviour {
	public static int curSelectLevel;
}
