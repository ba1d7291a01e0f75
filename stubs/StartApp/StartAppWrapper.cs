// Stand-in for the StartApp SDK (no ad network here): it prints what it is asked and shows no ad,
// so onBackPressed answers false.
using UnityEngine;

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void loadAd()
		{
			Debug.Log("StartApp: loadAd");
		}

		public static bool onBackPressed(string gameObjectName)
		{
			Debug.Log("StartApp: onBackPressed from " + gameObjectName + ", no ad shown");
			return false;
		}
	}
}
