// Stand-in for the Chartboost ad SDK (ChartboostSDK): shows no ad; each call prints one line
// naming the call and the location.
using System;

namespace ChartboostSDK
{
	public class CBLocation
	{
		readonly string name;

		CBLocation(string name)
		{
			this.name = name;
		}

		public static readonly CBLocation Default = new CBLocation("Default");

		public override string ToString()
		{
			return name;
		}
	}

	public static class Chartboost
	{
		public static void cacheInterstitial(CBLocation location)
		{
			Console.WriteLine("Chartboost.cacheInterstitial " + location);
		}

		public static void showInterstitial(CBLocation location)
		{
			Console.WriteLine("Chartboost.showInterstitial " + location);
		}
	}
}
