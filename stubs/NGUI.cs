// Stand-in for the NGUI widgets that the pause menu uses.
using System;
using UnityEngine;
public class UISlider : MonoBehaviour {
	float mValue;
	public float value {
		get { return mValue; }
		set { mValue=Math.Clamp(value, 0f, 1f); }
	}
}

public class UILabel {
	public string text = "";
}

public class TweenScale {
	public bool playingForward;

	public void ResetToBeginning(){
		playingForward=false;
	}
	public void PlayForward(){
		playingForward=true;
	}
}
