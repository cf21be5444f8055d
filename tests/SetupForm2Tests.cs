using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using CSCore.SoundOut;
using Moving_Forms_Test.Properties;
using Xunit;

namespace Moving_Forms_Test.Tests
{
	public class SetupForm2Tests : IDisposable
	{
		SetupForm2 form;

		public SetupForm2Tests()
		{
			Environment.SetEnvironmentVariable("CSCORE_RENDER_DEVICES", "Speakers;Headphones");
			Environment.SetEnvironmentVariable("CSCORE_CAPTURE_DEVICES", "Microphone;Line In");
			Form1.RxDigAudioOutAux = AudioDevice.Enumerate(false);
			Form1.TxDigidevicesAux = AudioDevice.Enumerate(true);
		}

		SetupForm2 Open()
		{
			form = new SetupForm2();
			form.Show();
			return form;
		}

		ComboBox Box(string name)
		{
			return Ui.Find<ComboBox>(form, name);
		}

		public void Dispose()
		{
			form.Close();
		}

		[Fact]
		public void OpensWithPortsAndDevicesListedAndSavedChoicesSelectedSavingNothing()
		{
			string[] ports = SerialPort.GetPortNames();
			Settings.Default.DigiCOMAux = ports.LastOrDefault() ?? "";
			Settings.Default.DigiRxAudioOutNameAux = "Headphones";
			Settings.Default.DigiTxAudioInNameAux = "Line In";
			Settings.Default.txdataBandwidth = 1104;
			Settings.Default.opusComp = true;
			int saves = 0;
			Settings.Default.SettingsSaving += (sender, e) => saves++;

			Open();

			Assert.Equal(ports, Box("DigiCOMComboBoxAux").Items.Cast<string>());
			Assert.Equal(ports, Box("DigitalPTTComboBoxAux").Items.Cast<string>());
			Assert.Equal(Settings.Default.DigiCOMAux, Box("DigiCOMComboBoxAux").SelectedItem ?? "");
			Assert.Equal(new[] { "Speakers", "Headphones" }, Box("RxDigAudioOutBoxAux").Items.Cast<string>());
			Assert.Equal("Headphones", Box("RxDigAudioOutBoxAux").SelectedItem);
			Assert.Equal("Line In", Box("TxDigAudioInBoxAux").SelectedItem);
			Assert.Equal("Superwideband", Box("txdataBandwidth").Text);
			Assert.True(Ui.Find<CheckBox>(form, "opusChkBox").Checked);
			Assert.Equal(0, saves);
		}

		[Fact]
		public void TxDataBandwidthSavesItsOpusValueAndNarrowbandForUnknownText()
		{
			Open();
			Box("txdataBandwidth").SelectedItem = "Wideband";
			Settings.Default.Reload();
			Assert.Equal(1103, Settings.Default.txdataBandwidth);

			// With no selection the text is no known label.
			Box("txdataBandwidth").SelectedIndex = -1;
			Settings.Default.Reload();
			Assert.Equal(1101, Settings.Default.txdataBandwidth);
		}

		[Fact]
		public void AuxDigitalCOMPortIsSavedAndNoSelectionChangesNothing()
		{
			Open();
			var box = Box("DigiCOMComboBoxAux");
			box.Items.Add("COM7");
			box.SelectedItem = "COM7";
			box.SelectedIndex = -1;
			Settings.Default.Reload();
			Assert.Equal("COM7", Settings.Default.DigiCOMAux);
		}

		[Fact]
		public void AuxDigitalPTTCOMPortIsSaved()
		{
			Open();
			Box("DigitalPTTComboBoxAux").Items.Add("COM8");
			Box("DigitalPTTComboBoxAux").SelectedItem = "COM8";
			Settings.Default.Reload();
			Assert.Equal("COM8", Settings.Default.DigitalPTTCOMAux);
		}

		[Fact]
		public void AuxReceiveAudioOutSavesItsIndexInForm1sListAndItsName()
		{
			Settings.Default.DigiRxAudioOutNameAux = "";
			Open();
			Box("RxDigAudioOutBoxAux").SelectedItem = "Headphones";
			Settings.Default.Reload();
			Assert.Equal(1, Settings.Default.DigiWaveOutIndexAux);
			Assert.Equal(1, Form1.DigiWaveOutIndexAux);
			Assert.Equal("Headphones", Settings.Default.DigiRxAudioOutNameAux);
		}

		[Fact]
		public void AuxTransmitAudioInSavesItsIndexInForm1sListAndItsName()
		{
			Settings.Default.DigiTxAudioInNameAux = "";
			Open();
			Box("TxDigAudioInBoxAux").SelectedItem = "Line In";
			Settings.Default.Reload();
			Assert.Equal(1, Settings.Default.DigiWaveInIndexAux);
			Assert.Equal(1, Form1.DigiWaveInIndexAux);
			Assert.Equal("Line In", Settings.Default.DigiTxAudioInNameAux);
		}

		[Fact]
		public void OpusReceiveCompressionIsSavedAndSentToEachEnabledBand()
		{
			Settings.Default.opusComp = false;
			Settings.Default.GHzChecked = Settings.Default.Checked50 = Settings.Default.Checked222 = Settings.Default.Checked432
				= Settings.Default.Checked903 = Settings.Default.Checked1296 = Settings.Default.HFChecked = true;
			Settings.Default.Checked144 = false;
			var stations = Enumerable.Range(8000, 8).Select(port => Ui.Listen(port, 500)).ToArray();
			try
			{
				Open();
				Ui.Find<CheckBox>(form, "opusChkBox").Checked = true;
				Assert.Equal(new[] { "OpusTrue", "OpusTrue", null, "OpusTrue", "OpusTrue", "OpusTrue", "OpusTrue", "OpusTrue" },
					stations.Select(Ui.Receive));
			}
			finally
			{
				foreach (var station in stations) station.Close();
			}
			Settings.Default.Reload();
			Assert.True(Settings.Default.opusComp);
		}

		[Fact]
		public void OpusTransmitCompressionIsSavedAndSent()
		{
			Settings.Default.opusTxComp = true;
			Settings.Default.GHzChecked = Settings.Default.Checked50 = Settings.Default.Checked144 = Settings.Default.Checked222
				= Settings.Default.Checked432 = Settings.Default.Checked903 = Settings.Default.Checked1296 = false;
			Settings.Default.HFChecked = true;
			using (var station = Ui.Listen(8007))
			{
				Open();
				Ui.Find<CheckBox>(form, "opusTxChkBox").Checked = false;
				Assert.Equal("TxOpFalse", Ui.Receive(station));
			}
			Settings.Default.Reload();
			Assert.False(Settings.Default.opusTxComp);
		}
	}
}
