namespace ShooterTrigger
{
	public partial class Resource
	{
		public class Layout
		{
			public const int activity_main = 1, activity_settings = 2;
		}

		public class Id
		{
			public const int RadioGorupShoot = 1, Radio1 = 2, Radio2 = 3, seekBar1 = 4, seekBar2 = 5, ReadyText = 6,
				LoadText = 7, ShootRadioText = 8, progressBar1 = 9, StartButton = 10, SettingsButton = 11;
		}
	}
}
