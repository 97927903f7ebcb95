// Stand-in for the ad services and the Android store call: each prints what it was asked for.
using System;
public class Ads {
	public static Ads ads = new Ads();

	public void showAllAds(){
		Console.WriteLine("ad: all ads");
	}
	public void displayAdmob(){
		Console.WriteLine("ad: AdMob");
	}
}

public class UnityAds {
	public static UnityAds unityads = new UnityAds();

	public void ShowRewordAds(){
		Console.WriteLine("ad: rewarded");
	}
}

public class U3dCallAndroid {
	public static void OpenDownload(string packageName){
		Console.WriteLine("store page: "+packageName);
	}
}
