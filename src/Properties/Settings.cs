// The program's user settings, in the form the settings designer generates.
namespace Moving_Forms_Test.Properties
{
	using System.Configuration;

	internal sealed partial class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(Synchronized(new Settings())));

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		// Mono writes a setting still at its default as an empty value, which reads back as "" or
		// fails; giving each setting its own value again makes Save write the value itself.
		public override void Save()
		{
			foreach (SettingsProperty property in Properties) this[property.Name] = this[property.Name];
			base.Save();
		}

		[UserScopedSetting]
		[DefaultSettingValue("1101")]
		public int txdataBandwidth
		{
			get { return ((int)(this["txdataBandwidth"])); }
			set { this["txdataBandwidth"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("0")]
		public int DigiWaveOutIndexAux
		{
			get { return ((int)(this["DigiWaveOutIndexAux"])); }
			set { this["DigiWaveOutIndexAux"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("0")]
		public int DigiWaveInIndexAux
		{
			get { return ((int)(this["DigiWaveInIndexAux"])); }
			set { this["DigiWaveInIndexAux"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string DigiCOMAux
		{
			get { return ((string)(this["DigiCOMAux"])); }
			set { this["DigiCOMAux"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string DigitalPTTCOMAux
		{
			get { return ((string)(this["DigitalPTTCOMAux"])); }
			set { this["DigitalPTTCOMAux"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string DigiRxAudioOutNameAux
		{
			get { return ((string)(this["DigiRxAudioOutNameAux"])); }
			set { this["DigiRxAudioOutNameAux"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string DigiTxAudioInNameAux
		{
			get { return ((string)(this["DigiTxAudioInNameAux"])); }
			set { this["DigiTxAudioInNameAux"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool opusComp
		{
			get { return ((bool)(this["opusComp"])); }
			set { this["opusComp"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool opusTxComp
		{
			get { return ((bool)(this["opusTxComp"])); }
			set { this["opusTxComp"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool Duplex50
		{
			get { return ((bool)(this["Duplex50"])); }
			set { this["Duplex50"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool GHzChecked
		{
			get { return ((bool)(this["GHzChecked"])); }
			set { this["GHzChecked"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool Checked50
		{
			get { return ((bool)(this["Checked50"])); }
			set { this["Checked50"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool Checked144
		{
			get { return ((bool)(this["Checked144"])); }
			set { this["Checked144"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool Checked222
		{
			get { return ((bool)(this["Checked222"])); }
			set { this["Checked222"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool Checked432
		{
			get { return ((bool)(this["Checked432"])); }
			set { this["Checked432"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool Checked903
		{
			get { return ((bool)(this["Checked903"])); }
			set { this["Checked903"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool Checked1296
		{
			get { return ((bool)(this["Checked1296"])); }
			set { this["Checked1296"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool HFChecked
		{
			get { return ((bool)(this["HFChecked"])); }
			set { this["HFChecked"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("127.0.0.1")]
		public string w3szendpoint50
		{
			get { return ((string)(this["w3szendpoint50"])); }
			set { this["w3szendpoint50"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("127.0.0.1")]
		public string w3szendpointGHz
		{
			get { return ((string)(this["w3szendpointGHz"])); }
			set { this["w3szendpointGHz"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("127.0.0.1")]
		public string w3szendpoint144
		{
			get { return ((string)(this["w3szendpoint144"])); }
			set { this["w3szendpoint144"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("127.0.0.1")]
		public string w3szendpoint222
		{
			get { return ((string)(this["w3szendpoint222"])); }
			set { this["w3szendpoint222"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("127.0.0.1")]
		public string w3szendpoint432
		{
			get { return ((string)(this["w3szendpoint432"])); }
			set { this["w3szendpoint432"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("127.0.0.1")]
		public string w3szendpoint903
		{
			get { return ((string)(this["w3szendpoint903"])); }
			set { this["w3szendpoint903"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("127.0.0.1")]
		public string w3szendpoint1296
		{
			get { return ((string)(this["w3szendpoint1296"])); }
			set { this["w3szendpoint1296"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("127.0.0.1")]
		public string w3szendpointHF
		{
			get { return ((string)(this["w3szendpointHF"])); }
			set { this["w3szendpointHF"] = value; }
		}
	}
}
