using System;
using System.Linq;
using System.Windows.Forms;
using Moving_Forms_Test.Properties;
using Xunit;

namespace Moving_Forms_Test.Tests
{
	public class SetupForm50Tests : IDisposable
	{
		readonly _50MHz band = new _50MHz();
		SetupForm50 setup;

		// Opens the band window, then its setup form with the band window's Setup button.
		SetupForm50 OpenSetup()
		{
			band.Show();
			Ui.Find<Button>(band, "buttonSetup").PerformClick();
			setup = Application.OpenForms.OfType<SetupForm50>().Single();
			return setup;
		}

		public void Dispose()
		{
			setup?.Close();
			band.Close();
		}

		[Fact]
		public void OpensShowingTheBandsValues()
		{
			_50MHz.GridMax = 10; _50MHz.GridMin = -150; _50MHz.GridStep = 15;
			band.WaterfallHighThreshold = -50; band.WaterfallLowThreshold = -110;
			_50MHz.AGCMaximumGainDB = 60; _50MHz.WaterfallAGC = true; _50MHz.FFTSize = 16384;
			Settings.Default.Duplex50 = true;

			OpenSetup();

			Assert.Equal(new decimal[] { 10, -150, 15, -50, -110, 60 }, new[] { "GridMax", "GridMin", "GridStep", "WaterFall_High", "WaterFall_Low", "numericUpDownAGCMaxGain" }
				.Select(name => Ui.Find<NumericUpDown>(setup, name).Value));
			Assert.True(Ui.Find<CheckBox>(setup, "WaterfallAGC").Checked);
			Assert.False(Ui.Find<NumericUpDown>(setup, "WaterFall_Low").Enabled);
			Assert.Equal("16384", setup.FFTSize.Text);
			Assert.True(Ui.Find<CheckBox>(setup, "checkBox1").Checked);
		}

		[Fact]
		public void SampleRateSetsTheBandSendsSaRtAndRecomputesTheFilter()
		{
			_50MHz.FFTSize = 8192;
			OpenSetup();
			using (var station = Ui.Listen(8001))
			{
				setup.SampleRate.SelectedItem = "96000";
				Assert.Equal("SaRt96000", Ui.Receive(station));
			}
			Assert.Equal(96000, band.SampleRate);
			Assert.Equal(96000, band.FreqSpan);
			// USB, 300 to 2700 Hz, at 8192 points and 96000 Hz.
			Assert.Equal("Filter bins 25 to 230", Ui.Find<Label>(band, "FilterBins").Text);
		}

		[Fact]
		public void GridSetsTheBandAndRefusesMaxEqualToMin()
		{
			_50MHz.GridMax = 0; _50MHz.GridMin = -160;
			OpenSetup();
			setup.GridMax.Value = -20;
			setup.GridMin.Value = -140;
			setup.GridStep.Value = 10;
			Assert.Equal(new[] { -20, -140, 10 }, new[] { _50MHz.GridMax, _50MHz.GridMin, _50MHz.GridStep });

			setup.GridMax.Value = -140;
			Assert.Equal(-20, setup.GridMax.Value);
			Assert.Equal(-20, _50MHz.GridMax);
			setup.GridMin.Value = -20;
			Assert.Equal(-140, setup.GridMin.Value);
			Assert.Equal(-140, _50MHz.GridMin);
		}

		[Fact]
		public void WaterfallLevelsSetTheBandAndRefuseEqualLevels()
		{
			OpenSetup();
			var high = Ui.Find<NumericUpDown>(setup, "WaterFall_High");
			high.Value = -40;
			setup.WaterFall_Low.Value = -100;
			Assert.Equal(-40, band.WaterfallHighThreshold);
			Assert.Equal(-100, band.WaterfallLowThreshold);

			setup.WaterFall_Low.Value = -40;
			Assert.Equal(-100, setup.WaterFall_Low.Value);
			high.Value = -100;
			Assert.Equal(-40, high.Value);
			Assert.Equal(-40, band.WaterfallHighThreshold);
		}

		[Fact]
		public void WaterfallAGCSetsTheBandAndGreysTheLowLevel()
		{
			_50MHz.WaterfallAGC = false;
			OpenSetup();
			var agc = Ui.Find<CheckBox>(setup, "WaterfallAGC");
			agc.Checked = true;
			Assert.True(_50MHz.WaterfallAGC);
			Assert.False(setup.WaterFall_Low.Enabled);
			agc.Checked = false;
			Assert.False(_50MHz.WaterfallAGC);
			Assert.True(setup.WaterFall_Low.Enabled);
		}

		[Fact]
		public void FFTSizeSetsTheBandSendsFFTSAndRecomputesTheFilter()
		{
			_50MHz.FFTSize = 8192;
			OpenSetup();
			Ui.Find<ComboBox>(band, "Mode").SelectedItem = "CW";
			using (var station = Ui.Listen(8001))
			{
				setup.FFTSize.SelectedItem = "65536";
				Assert.Equal("FFTS65536", Ui.Receive(station));
			}
			Assert.Equal(65536, _50MHz.FFTSize);
			// CW, 350 to 850 Hz, at 65536 points and 192000 Hz.
			Assert.Equal("Filter bins 119 to 290", Ui.Find<Label>(band, "FilterBins").Text);
		}

		[Fact]
		public void MaxGainBoxAndBandSliderFollowEachOther()
		{
			OpenSetup();
			var box = Ui.Find<NumericUpDown>(setup, "numericUpDownAGCMaxGain");
			var slider = Ui.Find<TrackBar>(band, "AGCMaxGain");

			box.Value = 40;
			Assert.Equal(40, slider.Value);
			Assert.Equal(40, _50MHz.AGCMaximumGainDB);

			slider.Value = -30;
			Assert.Equal(-30, box.Value);
			Assert.Equal(-30, _50MHz.AGCMaximumGainDB);

			// Beyond the box's range it is clamped, and the slider is not moved back.
			setup.ChangeMaxGain(95);
			Assert.Equal(80, box.Value);
			Assert.Equal(-30, slider.Value);
		}

		[Fact]
		public void DuplexSetsTheBandAndIsSaved()
		{
			Settings.Default.Duplex50 = false;
			OpenSetup();
			Ui.Find<CheckBox>(setup, "checkBox1").Checked = true;
			Assert.True(_50MHz.Duplex);
			Settings.Default.Reload();
			Assert.True(Settings.Default.Duplex50);
		}
	}
}
