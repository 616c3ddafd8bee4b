/*
 * Shows the settings screen and binds its controls to stored preferences. The radio group stores a
 * shooting time of 120 or 150, the first slider stores a ready time from 15 to 30, and the
 * disabled second slider only displays the stored load time. Handlers are attached before the
 * initial values are set, so those first checks and progress calls fire the handlers and fill the
 * labels.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Xamarin.Essentials;

namespace ShooterTrigger
{
	[Activity(Label = "Settings")]
	public class Settings : Activity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.activity_settings);

			var shootgroup = FindViewById<RadioGroup>(Resource.Id.RadioGorupShoot);
			var radio1 = FindViewById<RadioButton>(Resource.Id.Radio1);
			var radio2 = FindViewById<RadioButton>(Resource.Id.Radio2);
			var seek1 = FindViewById<SeekBar>(Resource.Id.seekBar1);
			var seek2 = FindViewById<SeekBar>(Resource.Id.seekBar2);
			var readytext = FindViewById<TextView>(Resource.Id.ReadyText);
			var loadtext = FindViewById<TextView>(Resource.Id.LoadText);
			var shoottext = FindViewById<TextView>(Resource.Id.ShootRadioText);

			shootgroup.CheckedChange += (sender, e) => 
			{
				if(e.CheckedId == radio1.Id)
				{
					Preferences.Set("cfgShootingTime", 120);
				}
				else
				{
					if (e.CheckedId == radio2.Id)
					{
						Preferences.Set("cfgShootingTime", 150);
					}
				}
				shoottext.Text = string.Format("Shoot time {0} sec", AppSettings.ShootTime());
			};

			seek1.ProgressChanged += (sender, e) => 
			{
				// Saving only user changes keeps the initial SetProgress call from writing the
				// value back.
				if (e.FromUser) {Preferences.Set("cfgReadyTime", e.Progress);}
				readytext.Text = string.Format("Ready time {0} sec", e.Progress); 
			};
			seek2.ProgressChanged += (sender, e) => 
			{
				if (e.FromUser) {Preferences.Set("cfgLoadingTime", e.Progress);}
				loadtext.Text = string.Format("Load time {0} sec", e.Progress); 
			};

			// The range is set before SetProgress so a stored ready time between 15 and 30 is not
			// clamped.
			seek1.Min = 15;
			seek1.Max = 30;
			seek2.Enabled = false;
			// Any time above 120, such as 150, selects the second radio button, and the check
			// handler then stores that button's value.
			if(AppSettings.ShootTime() > 120){radio2.Checked = true; } else {radio1.Checked = true; }
			seek1.SetProgress(AppSettings.ReadyTime(), true);
			seek2.SetProgress(AppSettings.LoadTime(), true);

		}
	}
}
