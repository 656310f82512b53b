using UnityEngine;
using UnityEngine.SceneManagement;

public class pingfen : MonoBehaviour {
	void Update () {
		
	}

	public void OnRateToHuawei(){
		RateToOther ("com.bririnix.zombiecooking", "com.android.vending");
	}

	public static void RateToOther(string appPkg,string marketPkg){
		// Skipped in the editor, where the Android Java classes are not available.
		if (!Application.isEditor) {
			//直接通过插件API跳转
			AndroidJavaClass INTENT_CLASS = new AndroidJavaClass("android.content.Intent");
			AndroidJavaObject intent = new AndroidJavaObject ("android.content.Intent");
			intent.Call<AndroidJavaObject> ("setAction",INTENT_CLASS.GetStatic<string>("ACTION_VIEW"));

			AndroidJavaClass URI_CLASS = new AndroidJavaClass ("android.net.Uri");
			AndroidJavaObject uri = URI_CLASS.CallStatic<AndroidJavaObject> ("parse", "market://details?id=" + appPkg);
			intent.Call<AndroidJavaObject> ("setData",uri);

			//指定应用的包名
			intent.Call<AndroidJavaObject> ("setPackage",marketPkg);
			AndroidJavaClass UnityPlayer=new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject currentActivity=UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			currentActivity.Call ("startActivity",intent);
		}
	}
}
