/*
 * On Android, calls a static Java method with the current activity on that activity's UI thread;
 * other platforms return at once.
 */
using UnityEngine;

public class TCPlugin
{
	public const string 	  Version  = "8-1.24";

	const string pluginClassName = "com.pelrotor.overdrillgroundminer.Runable";
	const string methodName      = "run";
	
	public static void Init()
	{
		if (Application.platform != RuntimePlatform.Android)
		    return;

		var UnityPlayer  = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		var curActivity  = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		var pluginClass  = new AndroidJavaClass(pluginClassName);

		var jRunnable    = new AndroidJavaRunnable(
							()=> 	pluginClass.CallStatic(methodName, curActivity));

		// runOnUiThread queues the runnable, so the Java call may happen after Init returns.
		curActivity.Call("runOnUiThread", jRunnable);
	}
}
