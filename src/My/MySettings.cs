/*
 * Defines the user-scoped settings the program keeps: a folder, a startup flag, an update count
 * and the current image. Each property reads and writes ApplicationSettingsBase's indexer under
 * its own name and casts the stored value back to its type. One shared instance serves Default and
 * MySettingsProperty.Settings.
 */
using System.Configuration;
namespace Backslider.My
{
	internal sealed class MySettings : ApplicationSettingsBase
	{
		/// <summary>
		/// Synchronized wraps the new instance so that access from several threads goes through a
		/// lock.
		/// </summary>
		private static MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

		public static MySettings Default {
			get { return defaultInstance; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string Folder {
			get { return (string)this["Folder"]; }
			set { this["Folder"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool Startup {
			get { return (bool)this["Startup"]; }
			set { this["Startup"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("10")]
		public int Update {
			// The tests expect 10 minutes when no valid count is given, which matches this
			// default.
			get { return (int)this["Update"]; }
			set { this["Update"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string CurrImg {
			get { return (string)this["CurrImg"]; }
			set { this["CurrImg"] = value; }
		}
	}

	internal static class MySettingsProperty
	{
		internal static MySettings Settings {
			get { return MySettings.Default; }
		}
	}
}
