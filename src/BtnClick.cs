using UnityEngine;
public class BtnClick : MonoBehaviour {
	public static string btnname;

	// NGUI sends OnClick to the clicked button's object.
	void OnClick(){
		btnname=name;
	}
}
