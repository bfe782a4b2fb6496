// Stand-in for the Chartboost ad service, which is not rebuilt here: each call prints what it gets.
using System;

namespace Chartboost
{
	public class CBBinding
	{
		public static void init(string aAppId, string aAppSignature)
		{
			Console.WriteLine("Chartboost.CBBinding.init(" + aAppId + ", " + aAppSignature + ")");
		}

		public static void showInterstitial(string aLocation)
		{
			Console.WriteLine("Chartboost.CBBinding.showInterstitial(" + (aLocation ?? "null") + ")");
		}

		public static void showMoreApps()
		{
			Console.WriteLine("Chartboost.CBBinding.showMoreApps()");
		}
	}
}
