/*
 * Drags a Settings seek bar to 25 as a user, cuts the load phase to one second, presses Start and
 * waits up to five seconds for the bar's Max to become 25.
 */
#:package xunit.v3@3.2.2
#:project ../src/ShooterTrigger.csproj
using System.Threading;
using Android.App;
using Android.Widget;
using ShooterTrigger;
using Xamarin.Essentials;
using Xunit;

public class JobsTest
{
	[Fact]
	public void ReadyTimeSetInSettingsRunsAfterLoadTime()
	{
		Activity.StartActivity(typeof(Settings));
		Activity.Shown.FindViewById<SeekBar>(Resource.Id.seekBar1).Move(25, true);
		Preferences.Set("cfgLoadingTime", 1);
		Activity.StartActivity(typeof(MainActivity));
		var bar = Activity.Shown.FindViewById<ProgressBar>(Resource.Id.progressBar1);
		Activity.Shown.FindViewById<Button>(Resource.Id.StartButton).PerformClick();
		// Max is 1 while loading, so reaching 25 shows that the next phase has started.
		Assert.True(SpinWait.SpinUntil(() => bar.Max == 25, 5000));
	}
}
