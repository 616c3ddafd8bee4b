/*
 * Pressing Start counts down the load, ready and shoot phases one after another, resetting a
 * single progress bar for each phase.
 */
using Android.App;
using Android.OS;
using Android.Widget;

namespace ShooterTrigger
{
	// A phase's id is its index in times: load, ready, shoot.
	[Activity(Label = "ShooterTrigger", MainLauncher = true)]
	public class MainActivity : Activity
	{
		private ProgressBar bar;
		private int[] times;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.activity_main);

			bar = FindViewById<ProgressBar>(Resource.Id.progressBar1);
			FindViewById<Button>(Resource.Id.StartButton).Click += (sender, e) =>
			{
				// The times are read again on every press, so values changed in Settings apply to
				// the next run.
				times = [AppSettings.LoadTime(), AppSettings.ReadyTime(), AppSettings.ShootTime()];
				StartPhase(0);
			};
			FindViewById<Button>(Resource.Id.SettingsButton).Click += (sender, e) => StartActivity(typeof(Settings));
		}

		private void StartPhase(int id)
		{
			if (id < times.Length)
			{
				bar.Max = times[id];
				bar.Progress = 0;
				// Seconds are turned into milliseconds here. StartPhase ignores ids past the last
				// one, so the chain of phases ends after shoot.
				new ShootTimer(times[id] * 1000, 1000, id, bar, ended => StartPhase(ended + 1)).Start();
			}
		}
	}
}
