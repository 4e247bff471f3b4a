using CamDVR_RC.Properties;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace CamDVR_RC.Properties
{
	[CompilerGenerated]
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed partial class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		public Settings()
		{
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("tcp://localhost:6100/" + LordaVo.Network.Shared.Stuff.ServiceName)]
		public string Client_RemotingURL
		{
			get
			{
				return (string)this["Client_RemotingURL"];
			}
			set
			{
				this["Client_RemotingURL"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("5000")]
		public int Remoting_WatchdogMilliSec
		{
			get
			{
				return (int)this["Remoting_WatchdogMilliSec"];
			}
			set
			{
				this["Remoting_WatchdogMilliSec"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		public bool Remoting_AutoReconnect
		{
			get
			{
				return (bool)this["Remoting_AutoReconnect"];
			}
			set
			{
				this["Remoting_AutoReconnect"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("false")]
		public string RemotingGlobals_AutomaticReconnect
		{
			get
			{
				return (string)this["RemotingGlobals_AutomaticReconnect"];
			}
			set
			{
				this["RemotingGlobals_AutomaticReconnect"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		public bool Client_EnableWatchdogTimer
		{
			get
			{
				return (bool)this["Client_EnableWatchdogTimer"];
			}
			set
			{
				this["Client_EnableWatchdogTimer"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		public bool Remoting_SaveCamPositions
		{
			get
			{
				return (bool)this["Remoting_SaveCamPositions"];
			}
			set
			{
				this["Remoting_SaveCamPositions"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string Remoting_CamPositions
		{
			get
			{
				return (string)this["Remoting_CamPositions"];
			}
			set
			{
				this["Remoting_CamPositions"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		public bool Remoting_SaveChangelog
		{
			get
			{
				return (bool)this["Remoting_SaveChangelog"];
			}
			set
			{
				this["Remoting_SaveChangelog"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string Remoting_Changelog
		{
			get
			{
				return (string)this["Remoting_Changelog"];
			}
			set
			{
				this["Remoting_Changelog"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		public int Client_FormX
		{
			get
			{
				return (int)this["Client_FormX"];
			}
			set
			{
				this["Client_FormX"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		public int Client_FormY
		{
			get
			{
				return (int)this["Client_FormY"];
			}
			set
			{
				this["Client_FormY"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("800")]
		public int Client_FormW
		{
			get
			{
				return (int)this["Client_FormW"];
			}
			set
			{
				this["Client_FormW"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("600")]
		public int Client_FormH
		{
			get
			{
				return (int)this["Client_FormH"];
			}
			set
			{
				this["Client_FormH"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("NORMAL")]
		public string Client_FormState
		{
			get
			{
				return (string)this["Client_FormState"];
			}
			set
			{
				this["Client_FormState"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string AppBase
		{
			get
			{
				return (string)this["AppBase"];
			}
			set
			{
				this["AppBase"] = value;
			}
		}
	}
}
