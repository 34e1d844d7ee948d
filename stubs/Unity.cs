// Stand-in for Unity and Mobilecore's ad SDK, with a player that runs AdsManagers.
using System;
using UnityEngine;

// Builds the requested number of AdsManagers, calls each one's Awake then Start, then Update once
// per released key argument.
Application.platform = Enum.Parse<RuntimePlatform>(args[0]);
var managers = Array.ConvertAll(new AdsManager[int.Parse(args[1])], _ => new AdsManager());
foreach (var method in new[] { "Awake", "Start" })
	foreach (var m in managers)
		((Action)Delegate.CreateDelegate(typeof(Action), m, method))();
foreach (var key in args[2..])
{
	Input.keyReleased = key;
	foreach (var m in managers)
		m.Update();
}

namespace UnityEngine
{
	public enum RuntimePlatform { LinuxPlayer, Android }
	public enum KeyCode { Escape }
	public class MonoBehaviour
	{
		public object gameObject;
	}
	public static class Application
	{
		public static RuntimePlatform platform;
		public static void Quit()
		{
			Console.WriteLine("Quit");
			Environment.Exit(0);
		}
	}
	public static class Input
	{
		public static string keyReleased;
		public static bool GetKeyUp(KeyCode key) => key.ToString() == keyReleased;
	}
}

namespace UnityAndroid
{
	public class MobilecoreAndroid
	{
		public MobilecoreAndroid(object gameObject) { }
		public void ShowOfferwall() => Console.WriteLine("Offer wall");
	}
}
