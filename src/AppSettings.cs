/*
 * Reads the load, ready and shoot phase lengths, in seconds, from preferences, defaulting to 60,
 * 20 and 120.
 */
using Xamarin.Essentials;

namespace ShooterTrigger
{
	public static class AppSettings
	{
		public static int ShootTime() => Preferences.Get("cfgShootingTime", 120);
		public static int ReadyTime() => Preferences.Get("cfgReadyTime", 20);
		public static int LoadTime() => Preferences.Get("cfgLoadingTime", 60);
	}
}
