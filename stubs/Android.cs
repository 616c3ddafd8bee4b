// Stand-in for the Android device and Xamarin.Essentials.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.OS;
using Android.Widget;

namespace Android.OS
{
	public class Bundle { }

	public abstract class CountDownTimer(long millisInFuture, long countDownInterval)
	{
		public abstract void OnTick(long millisUntilFinished);
		public abstract void OnFinish();

		/// <summary>
		/// In this stub the callbacks run on a thread-pool task, unlike Android, which posts them
		/// to the looper of the thread that started the timer.
		/// </summary>
		public void Start() => Task.Run(async () =>
		{
			for (var left = millisInFuture; left > 0; left -= countDownInterval)
			{
				OnTick(left);
				await Task.Delay((int)countDownInterval);
			}
			OnFinish();
		});
	}
}

namespace Android.App
{
	public class ActivityAttribute : Attribute { public string Label; public bool MainLauncher; }

	public class Activity
	{
		public static Activity Shown;
		Dictionary<int, View> views = new();
		View group;

		protected virtual void OnCreate(Bundle savedInstanceState) { }
		public void SetContentView(int layoutResID) { }

		/// <summary>
		/// An unknown id yields a new view here, while Android returns null.
		/// </summary>
		public T FindViewById<T>(int id) where T : View, new()
		{
			if (!views.TryGetValue(id, out var view)) { views[id] = view = new T { Id = id, Group = group }; }
			if (view is RadioGroup) { group = view; }
			return (T)view;
		}

		/// <summary>
		/// OnCreate runs at once in this stub, while Android starts activities asynchronously.
		/// </summary>
		public static void StartActivity(Type type)
		{
			Shown = (Activity)Activator.CreateInstance(type);
			Shown.OnCreate(null);
		}
	}
}

namespace Android.Widget
{
	public class View
	{
		public int Id, Min, Max = 100, Progress;
		public string Text;
		public bool Enabled = true;
		public View Group;
		public event EventHandler Click;
		public event EventHandler<(int CheckedId, int Progress, bool FromUser)> CheckedChange, ProgressChanged;

		public bool Checked { set { if (value) { Group.CheckedChange?.Invoke(Group, (Id, 0, false)); } } }
		public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
		public void SetProgress(int progress, bool animate) { Move(progress, false); }

		public void Move(int progress, bool fromUser)
		{
			if (Enabled || !fromUser) { Progress = progress; ProgressChanged?.Invoke(this, (0, progress, fromUser)); }
		}
	}

	public class TextView : View { }
	public class Button : View { }
	public class RadioButton : View { }
	public class RadioGroup : View { }
	public class ProgressBar : View { }
	public class SeekBar : View { }
}

namespace Xamarin.Essentials
{
	public static class Preferences
	{
		static Dictionary<string, int> values = new();

		public static int Get(string key, int defaultValue) { return values.GetValueOrDefault(key, defaultValue); }
		public static void Set(string key, int value) { values[key] = value; }
	}
}
