using System.Configuration;

namespace BFDX.BFPDH200.Properties
{
	/// <summary>The program's application settings, kept per user.</summary>
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default => defaultInstance;

		/// <summary>The last frequency offset of the frequency calculator, in MHz.</summary>
		[UserScopedSetting]
		[DefaultSettingValue("0")]
		public decimal FrequencyOffset
		{
			get { return (decimal)this["FrequencyOffset"]; }
			set { this["FrequencyOffset"] = value; }
		}
	}
}
