/*
 * Passes a title and URL to an Android Java plugin for sharing, keeping the plugin class and its
 * instance in static fields.
 */
using UnityEngine;


public class SocialNetworks
{

	public static AndroidJavaClass pluginClass;
	public static AndroidJavaObject jObject;

	
	public static void ShareURL (string title, string url)
	{
        pluginClass = new AndroidJavaClass("com.myplugin.test.ShareClass");
		
		jObject = pluginClass.CallStatic<AndroidJavaObject>("instance");
        jObject.Call("ShareOnClick", title + "\n" + url);
        
	}
	
	
}
