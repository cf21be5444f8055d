/*
 * A settings window for a _50MHz display. The constructor copies current values into the controls:
 * most come from static members of _50MHz and a few from the owning instance. Each control's
 * change handler then writes its new value back. Handlers return early while suspendUpdate is
 * true, so values loaded by code do not echo back. Sample rate and FFT size changes are also sent
 * as short UTF-8 text commands over UDP to an address held in application settings, on port 8001.
 */
namespace Moving_Forms_Test
{
	using System;
	using System.CodeDom;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Net;
	using System.Net.Sockets;
	using System.Resources;
	using System.Text;
	using System.Threading.Tasks;
	using System.Windows.Forms;

	public class SetupForm50 : Form
	{
		/// <summary>
		/// The owning display. Waterfall thresholds and sample rate are written to this instance,
		/// while grid, FFT, AGC and duplex values go through static members of _50MHz and so are
		/// shared by every instance.
		/// </summary>
		private _50MHz _50;

		/// <summary>
		/// An ASCII command such as "FFTS4096" encodes to one byte per character, 8 bytes.
		/// </summary>
		static public byte[] StrToByteArray(string str)
		{
			UTF8Encoding encoding = new UTF8Encoding();
			return encoding.GetBytes(str);
		}
		
		/// <summary>
		/// Clamps before assigning, because NumericUpDown.Value throws ArgumentOutOfRangeException
		/// outside Minimum..Maximum; for example, 95 on the AGC box (Maximum 80) becomes 80.
		/// </summary>
		private void SafeUpDownValueChange(decimal newValue, NumericUpDown control)
		{
			if (newValue < control.Minimum) newValue = control.Minimum;
			if (newValue > control.Maximum) newValue = control.Maximum;
			
			control.Value = newValue;
		}
		
		private void SafeTrackBarValueChange(int newValue, TrackBar control)
		{
			if (newValue < control.Minimum)	newValue = control.Minimum;
			if (newValue > control.Maximum)	newValue = control.Maximum;
			
			control.Value = newValue;
		}
		
		/// <summary>
		/// True while code, not the user, changes control values; every change handler except the
		/// duplex checkbox's returns at once while it is set.
		/// </summary>
		bool suspendUpdate = false;
		
		// A procedure to change the max AGC gain
		public void ChangeMaxGain(double newMaxGain) 
		{
			// Keeps numericUpDownAGCMaxGain_ValueChanged from calling UpdateMaxGainAndSlider back
			// on the parent when the parent pushes a new gain in.
			suspendUpdate = true;
			SafeUpDownValueChange(Convert.ToDecimal(newMaxGain), numericUpDownAGCMaxGain);
			suspendUpdate = false;
		}
		
		#region Contructors
		
		public SetupForm50(_50MHz Parent)
		{
			InitializeComponent();
			_50 = Parent;
			// The assignments below raise change events, and the flag stops those handlers from
			// writing values back or sending commands. These values are not clamped, so a stored
			// value outside a control's range throws here.
			suspendUpdate = true;
			// Grid
			GridMax.Value = _50MHz.GridMax;
			GridMin.Value = _50MHz.GridMin;
			GridStep.Value = _50MHz.GridStep;

			// AGC MAX GAIN
			WaterFall_High.Value = Convert.ToDecimal(_50.WaterfallHighThreshold);
			WaterFall_Low.Value = Convert.ToDecimal(_50.WaterfallLowThreshold);
			numericUpDownAGCMaxGain.Value = Convert.ToDecimal(_50MHz.AGCMaximumGainDB);

			WaterfallAGC.Checked = _50MHz.WaterfallAGC;
			if(WaterfallAGC.Checked) 
				WaterFall_Low.Enabled = false;
			else
				WaterFall_Low.Enabled = true;

			FFTSize.Text = _50MHz.FFTSize.ToString();
			
			// checkBox1_CheckedChanged does not test suspendUpdate, so if this changes Checked,
			// that handler runs now and saves the setting again.
			checkBox1.Checked = Moving_Forms_Test.Properties.Settings.Default.Duplex50;

			suspendUpdate = false;
		}
		#endregion
		
		#region Event Handlers
		public void SampleRate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (suspendUpdate) return;

			// Convert string to int
			int temp = Int32.Parse(SampleRate.Text);

			_50.SampleRate = temp;
			_50.FreqSpan = temp;

			// Send to RENBEZO over UDP Multicast
			// Commands are a four-letter tag followed by the number as shown, e.g. "SaRt96000",
			// which is 9 UTF-8 bytes.
			byte[] command = StrToByteArray("SaRt" + SampleRate.Text);
			// Not awaited, so AdjustFilterByMode runs without waiting for the send, and send
			// failures only reach the console.
			sendCommandAsync(command, Moving_Forms_Test.Properties.Settings.Default.w3szendpoint50, 8001);
			_50.AdjustFilterByMode(); 
		}
		
		public void GridMax_ValueChanged(object sender, EventArgs e)
		{
			if (suspendUpdate) return;

			// Max may not equal Min, and an equal value is undone by restoring the stored GridMax.
			// That assignment raises this handler again, which stores the restored value.
			if(GridMax.Value != GridMin.Value)
			{
				_50MHz.GridMax = Convert.ToInt32(GridMax.Value);
			}
			else
			{
				GridMax.Value = _50MHz.GridMax;
			}
		}
		
		public void GridMin_ValueChanged(object sender, EventArgs e)
		{
			if (suspendUpdate) return;
			
			// The same rule as GridMax_ValueChanged, applied from the Min side.
			if( GridMin.Value != GridMax.Value)
			{
				_50MHz.GridMin = Convert.ToInt32(GridMin.Value);
			}
			else
			{
				GridMin.Value = _50MHz.GridMin;
			}
		}
		
		public void GridStep_ValueChanged(object sender, EventArgs e)
		{
			if (suspendUpdate) return;

			_50MHz.GridStep = Convert.ToInt32(GridStep.Value);
		}
		
		void Setupform50_FormClosed(object sender, FormClosedEventArgs e)
		{
			
		}
		
		public void WaterFall_Low_ValueChanged(object sender, System.EventArgs e)
		{
			if (suspendUpdate) return;

			// High and low levels may not be equal; an equal value reverts to the parent's current
			// threshold.
			if(WaterFall_High.Value != WaterFall_Low.Value)
			{
				_50.WaterfallLowThreshold  = Convert.ToInt32(WaterFall_Low.Value);
			}
			else
			{
				WaterFall_Low.Value = _50.WaterfallLowThreshold;				
			}
		}
		void WaterFall_High_ValueChanged(object sender, EventArgs e)
		{
			if (suspendUpdate) return;

			if(WaterFall_High.Value != WaterFall_Low.Value)
			{
				_50.WaterfallHighThreshold = Convert.ToInt32(WaterFall_High.Value);
			}
			else
			{
				WaterFall_High.Value = _50.WaterfallHighThreshold;
			}
		}
		
		public void WaterfallAGC_CheckedChanged(object sender, EventArgs e)
		{
			if (suspendUpdate) return;

			_50MHz.WaterfallAGC = WaterfallAGC.Checked;
			if(WaterfallAGC.Checked) 
				WaterFall_Low.Enabled = false;
			else
				WaterFall_Low.Enabled = true;
		}
		
		void FFTSize_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (suspendUpdate) return;

			// Convert string to int
			int temp = Int32.Parse(FFTSize.Text);

			_50MHz.FFTSize = temp;

			// Send to RENBEZO over UDP Multicast
			byte[] command = StrToByteArray("FFTS" + FFTSize.Text);
			sendCommandAsync(command, Moving_Forms_Test.Properties.Settings.Default.w3szendpoint50, 8001);
			_50.AdjustFilterByMode(); 
		}
		
		/// <summary>
		/// Moves the blocking send onto a pool thread so the UI thread does not wait on the socket.
		/// Any exception, such as IPAddress.Parse rejecting a non-IP endpoint, becomes a console
		/// message.
		/// </summary>
		public static async Task sendCommandAsync(byte[] command, string endpoint, int port)
		{
			try
			{
				await Task.Run(() => sendCommand(command, endpoint, port));
			}
			catch (Exception ex)
			{
				System.Console.WriteLine("Command not sent to " + endpoint + ":" + port + ": " + ex.Message);
			}
		}
		
		public static void sendCommand(byte[] command, string endpoint, int port)
		{
			// A new client for each command, closed in finally even when parsing or sending
			// throws.
			UdpClient client = new UdpClient();
			try
			{
				IPEndPoint ep = new IPEndPoint(IPAddress.Parse(endpoint), port);
			
				// Both options must be set before Bind; ReuseAddress lets the bind share a port
				// another socket already holds.
				client.ExclusiveAddressUse = false;
				client.Client.SetSocketOption(SocketOptionLevel.Socket ,SocketOptionName.ReuseAddress, true);
				try
				{
					// A bind failure is ignored and Send still goes ahead.
					client.Client.Bind(ep);
				}
				catch
				{
					// do nothing if port is not open
				}
				client.Send(command, command.Length, ep);
			}
			finally
			{
				client.Close();
			}
		}
		
		void numericUpDownAGCMaxGain_ValueChanged(object sender, EventArgs e)
		{
			if (suspendUpdate) return;
			_50.UpdateMaxGainAndSlider((double)numericUpDownAGCMaxGain.Value);

			_50MHz.AGCMaximumGainDB = (double)numericUpDownAGCMaxGain.Value;
		}
		#endregion
		
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			// Sets the static Duplex flag, then saves it as Duplex50 so it survives restarts.
			if (checkBox1.Checked) 
			{
				_50MHz.Duplex = true;
			} else _50MHz.Duplex = false;
			Properties.Settings.Default.Duplex50 = _50MHz.Duplex;
			Properties.Settings.Default.Save();
		}

		#region Windows Form Designer generated code

		private IContainer components = null;

		private GroupBox groupBox1;
		private Label label3;
		public ComboBox SampleRate;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private GroupBox groupBox9;
		private Label label107;
		public ComboBox FFTSize;
		private GroupBox groupBox7;
		private CheckBox WaterfallAGC;
		public NumericUpDown WaterFall_High;
		private Label label28;
		private Label label27;
		public NumericUpDown WaterFall_Low;
		private GroupBox groupBox4;
		private Label label10;
		private Label label9;
		private Label label8;
		public NumericUpDown GridStep;
		public NumericUpDown GridMin;
		public NumericUpDown GridMax;
		private Label label7;
		private NumericUpDown numericUpDownAGCMaxGain;
		private Label label20;
		private CheckBox checkBox1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls, sets their ranges and list items, and attaches the change
		/// handlers. The constructor calls it before loading any values.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SetupForm50));
			this.SampleRate = new ComboBox();
			this.groupBox1 = new GroupBox();
			this.label3 = new Label();
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.numericUpDownAGCMaxGain = new NumericUpDown();
			this.label20 = new Label();
			this.groupBox7 = new GroupBox();
			this.WaterfallAGC = new CheckBox();
			this.WaterFall_High = new NumericUpDown();
			this.label28 = new Label();
			this.label27 = new Label();
			this.WaterFall_Low = new NumericUpDown();
			this.groupBox4 = new GroupBox();
			this.label10 = new Label();
			this.label9 = new Label();
			this.label8 = new Label();
			this.GridStep = new NumericUpDown();
			this.GridMin = new NumericUpDown();
			this.GridMax = new NumericUpDown();
			this.label7 = new Label();
			this.groupBox9 = new GroupBox();
			this.label107 = new Label();
			this.FFTSize = new ComboBox();
			this.checkBox1 = new CheckBox();
			this.groupBox1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((ISupportInitialize)(this.numericUpDownAGCMaxGain)).BeginInit();
			this.groupBox7.SuspendLayout();
			((ISupportInitialize)(this.WaterFall_High)).BeginInit();
			((ISupportInitialize)(this.WaterFall_Low)).BeginInit();
			this.groupBox4.SuspendLayout();
			((ISupportInitialize)(this.GridStep)).BeginInit();
			((ISupportInitialize)(this.GridMin)).BeginInit();
			((ISupportInitialize)(this.GridMax)).BeginInit();
			this.groupBox9.SuspendLayout();
			this.SuspendLayout();
			// 
			// SampleRate
			// 
			this.SampleRate.FormattingEnabled = true;
			this.SampleRate.Items.AddRange(new object[] {
				"48000",
				"96000",
				"192000",
				"384000"});
			this.SampleRate.Location = new Point(34, 19);
			this.SampleRate.Name = "SampleRate";
			this.SampleRate.Size = new Size(80, 21);
			this.SampleRate.TabIndex = 0;
			this.SampleRate.SelectedIndexChanged += new EventHandler(this.SampleRate_SelectedIndexChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.SampleRate);
			this.groupBox1.Location = new Point(212, 177);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(120, 53);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Sample Rate";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(11, 22);
			this.label3.Name = "label3";
			this.label3.Size = new Size(20, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Hz";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Location = new Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(483, 344);
			this.tabControl1.TabIndex = 21;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.checkBox1);
			this.tabPage1.Controls.Add(this.numericUpDownAGCMaxGain);
			this.tabPage1.Controls.Add(this.label20);
			this.tabPage1.Controls.Add(this.groupBox7);
			this.tabPage1.Controls.Add(this.groupBox4);
			this.tabPage1.Controls.Add(this.groupBox9);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Location = new Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3, 3, 3, 3);
			this.tabPage1.Size = new Size(475, 318);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Config";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// numericUpDownAGCMaxGain
			// 
			this.numericUpDownAGCMaxGain.Location = new Point(135, 198);
			this.numericUpDownAGCMaxGain.Maximum = new decimal(new int[] {80, 0, 0, 0});
			this.numericUpDownAGCMaxGain.Minimum = new decimal(new int[] {200, 0, 0, -2147483648});
			this.numericUpDownAGCMaxGain.Name = "numericUpDownAGCMaxGain";
			this.numericUpDownAGCMaxGain.Size = new Size(46, 20);
			this.numericUpDownAGCMaxGain.TabIndex = 31;
			this.numericUpDownAGCMaxGain.TextAlign = HorizontalAlignment.Right;
			this.numericUpDownAGCMaxGain.Value = new decimal(new int[] {70, 0, 0, 0});
			this.numericUpDownAGCMaxGain.ValueChanged += new EventHandler(this.numericUpDownAGCMaxGain_ValueChanged);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new Point(21, 199);
			this.label20.Name = "label20";
			this.label20.Size = new Size(99, 13);
			this.label20.TabIndex = 30;
			this.label20.Text = "Max AGC Gain (dB)";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.WaterfallAGC);
			this.groupBox7.Controls.Add(this.WaterFall_High);
			this.groupBox7.Controls.Add(this.label28);
			this.groupBox7.Controls.Add(this.label27);
			this.groupBox7.Controls.Add(this.WaterFall_Low);
			this.groupBox7.Location = new Point(212, 16);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new Size(200, 100);
			this.groupBox7.TabIndex = 24;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Waterfall";
			// 
			// WaterfallAGC
			// 
			this.WaterfallAGC.AutoSize = true;
			this.WaterfallAGC.CheckAlign = ContentAlignment.MiddleRight;
			this.WaterfallAGC.Location = new Point(118, 77);
			this.WaterfallAGC.Name = "WaterfallAGC";
			this.WaterfallAGC.Size = new Size(48, 17);
			this.WaterfallAGC.TabIndex = 5;
			this.WaterfallAGC.Text = "AGC";
			this.WaterfallAGC.UseVisualStyleBackColor = true;
			this.WaterfallAGC.CheckedChanged += new EventHandler(this.WaterfallAGC_CheckedChanged);
			// 
			// WaterFall_High
			// 
			this.WaterFall_High.Location = new Point(146, 17);
			this.WaterFall_High.Maximum = new decimal(new int[] {300, 0, 0, 0});
			this.WaterFall_High.Minimum = new decimal(new int[] {300, 0, 0, -2147483648});
			this.WaterFall_High.Name = "WaterFall_High";
			this.WaterFall_High.Size = new Size(48, 20);
			this.WaterFall_High.TabIndex = 4;
			this.WaterFall_High.ValueChanged += new EventHandler(this.WaterFall_High_ValueChanged);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new Point(39, 24);
			this.label28.Name = "label28";
			this.label28.Size = new Size(88, 13);
			this.label28.TabIndex = 3;
			this.label28.Text = "High Level (dBm)";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new Point(41, 50);
			this.label27.Name = "label27";
			this.label27.Size = new Size(86, 13);
			this.label27.TabIndex = 2;
			this.label27.Text = "Low Level (dBm)";
			// 
			// WaterFall_Low
			// 
			this.WaterFall_Low.Location = new Point(146, 43);
			this.WaterFall_Low.Maximum = new decimal(new int[] {300, 0, 0, 0});
			this.WaterFall_Low.Minimum = new decimal(new int[] {300, 0, 0, -2147483648});
			this.WaterFall_Low.Name = "WaterFall_Low";
			this.WaterFall_Low.Size = new Size(48, 20);
			this.WaterFall_Low.TabIndex = 0;
			this.WaterFall_Low.ValueChanged += new EventHandler(this.WaterFall_Low_ValueChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Controls.Add(this.label8);
			this.groupBox4.Controls.Add(this.GridStep);
			this.groupBox4.Controls.Add(this.GridMin);
			this.groupBox4.Controls.Add(this.GridMax);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Location = new Point(24, 16);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new Size(163, 156);
			this.groupBox4.TabIndex = 23;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Display";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new Point(67, 111);
			this.label10.Name = "label10";
			this.label10.Size = new Size(29, 13);
			this.label10.TabIndex = 20;
			this.label10.Text = "Step";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new Point(67, 77);
			this.label9.Name = "label9";
			this.label9.Size = new Size(24, 13);
			this.label9.TabIndex = 19;
			this.label9.Text = "Min";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new Point(67, 44);
			this.label8.Name = "label8";
			this.label8.Size = new Size(27, 13);
			this.label8.TabIndex = 18;
			this.label8.Text = "Max";
			// 
			// GridStep
			// 
			this.GridStep.Location = new Point(109, 110);
			this.GridStep.Maximum = new decimal(new int[] {40, 0, 0, 0});
			this.GridStep.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.GridStep.Name = "GridStep";
			this.GridStep.Size = new Size(37, 20);
			this.GridStep.TabIndex = 17;
			this.GridStep.Value = new decimal(new int[] {20, 0, 0, 0});
			this.GridStep.ValueChanged += new EventHandler(this.GridStep_ValueChanged);
			// 
			// GridMin
			// 
			this.GridMin.Increment = new decimal(new int[] {5, 0, 0, 0});
			this.GridMin.Location = new Point(98, 75);
			this.GridMin.Maximum = new decimal(new int[] {0, 0, 0, 0});
			this.GridMin.Minimum = new decimal(new int[] {300, 0, 0, -2147483648});
			this.GridMin.Name = "GridMin";
			this.GridMin.Size = new Size(48, 20);
			this.GridMin.TabIndex = 16;
			this.GridMin.Value = new decimal(new int[] {160, 0, 0, -2147483648});
			this.GridMin.ValueChanged += new EventHandler(this.GridMin_ValueChanged);
			// 
			// GridMax
			// 
			this.GridMax.Increment = new decimal(new int[] {5, 0, 0, 0});
			this.GridMax.Location = new Point(98, 43);
			this.GridMax.Maximum = new decimal(new int[] {50, 0, 0, 0});
			this.GridMax.Minimum = new decimal(new int[] {200, 0, 0, -2147483648});
			this.GridMax.Name = "GridMax";
			this.GridMax.Size = new Size(48, 20);
			this.GridMax.TabIndex = 15;
			this.GridMax.ValueChanged += new EventHandler(this.GridMax_ValueChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new Point(5, 24);
			this.label7.Name = "label7";
			this.label7.Size = new Size(74, 13);
			this.label7.TabIndex = 14;
			this.label7.Text = "Spectrum Grid";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.label107);
			this.groupBox9.Controls.Add(this.FFTSize);
			this.groupBox9.Location = new Point(212, 250);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new Size(120, 53);
			this.groupBox9.TabIndex = 22;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "FFT Size";
			// 
			// label107
			// 
			this.label107.AutoSize = true;
			this.label107.Location = new Point(11, 22);
			this.label107.Name = "label107";
			this.label107.Size = new Size(0, 13);
			this.label107.TabIndex = 7;
			// 
			// FFTSize
			// 
			this.FFTSize.FormattingEnabled = true;
			this.FFTSize.Items.AddRange(new object[] {
				"4096",
				"8192",
				"16384",
				"32768",
				"65536",
				"131072",
				"262144",
				"524288"});
			this.FFTSize.Location = new Point(34, 19);
			this.FFTSize.Name = "FFTSize";
			this.FFTSize.Size = new Size(80, 21);
			this.FFTSize.TabIndex = 0;
			this.FFTSize.SelectedIndexChanged += new EventHandler(this.FFTSize_SelectedIndexChanged);
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.CheckAlign = ContentAlignment.MiddleRight;
			this.checkBox1.Location = new Point(24, 250);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new Size(59, 17);
			this.checkBox1.TabIndex = 33;
			this.checkBox1.Text = "Duplex";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
			// 
			// SetupForm50
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(483, 344);
			this.Controls.Add(this.tabControl1);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SetupForm50";
			this.Text = "50 MHz Setupform";
			this.FormClosed += new FormClosedEventHandler(this.Setupform50_FormClosed);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((ISupportInitialize)(this.numericUpDownAGCMaxGain)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((ISupportInitialize)(this.WaterFall_High)).EndInit();
			((ISupportInitialize)(this.WaterFall_Low)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((ISupportInitialize)(this.GridStep)).EndInit();
			((ISupportInitialize)(this.GridMin)).EndInit();
			((ISupportInitialize)(this.GridMax)).EndInit();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
