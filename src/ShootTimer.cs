/*
 * Counts down, advancing a progress bar by one per tick, then passes its id to the finish callback
 * so one handler can tell several timers apart.
 */
using Android.OS;
using Android.Widget;
using System;

namespace ShooterTrigger
{
	public class ShootTimer : CountDownTimer
	{
		public delegate void FinishedHandler(int value);
		public int fId;
		private ProgressBar pbar;
		private FinishedHandler finishedHandler;

		public ShootTimer(long millisInFuture
			, long countDownInterval
			, int id
			, ProgressBar pb
			, FinishedHandler handler)
			: base(millisInFuture, countDownInterval)
		{
			finishedHandler = handler;
			fId = id;
			pbar = pb;		
		}

		public override void OnFinish()
		{
			finishedHandler?.Invoke(fId);
		}

		public override void OnTick(long millisUntilFinished)
		{
			// Progress counts ticks, not elapsed milliseconds.
			pbar.Progress += 1;
		}
	}
}
