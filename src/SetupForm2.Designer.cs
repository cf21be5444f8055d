namespace Moving_Forms_Test
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO.Ports;
	using System.Threading.Tasks;
	using System.Windows.Forms;

	public partial class SetupForm2
	{
		// Opus's own bandwidth values.
		const int OPUS_BANDWIDTH_NARROWBAND = 1101;
		const int OPUS_BANDWIDTH_MEDIUMBAND = 1102;
		const int OPUS_BANDWIDTH_WIDEBAND = 1103;
		const int OPUS_BANDWIDTH_SUPERWIDEBAND = 1104;
		const int OPUS_BANDWIDTH_FULLBAND = 1105;

		bool suspendUpdate = false;

		public SetupForm2()
		{
			InitializeComponent();
			// Filling and selecting from code saves nothing.
			suspendUpdate = true;
			foreach (string port in SerialPort.GetPortNames())
			{
				DigiCOMComboBoxAux.Items.Add(port);
				DigitalPTTComboBoxAux.Items.Add(port);
			}
			foreach (var device in Form1.RxDigAudioOutAux)
				RxDigAudioOutBoxAux.Items.Add(device.FriendlyName);
			foreach (var device in Form1.TxDigidevicesAux)
				TxDigAudioInBoxAux.Items.Add(device.FriendlyName);

			DigiCOMComboBoxAux.SelectedItem = Properties.Settings.Default.DigiCOMAux;
			DigitalPTTComboBoxAux.SelectedItem = Properties.Settings.Default.DigitalPTTCOMAux;
			RxDigAudioOutBoxAux.SelectedItem = Properties.Settings.Default.DigiRxAudioOutNameAux;
			TxDigAudioInBoxAux.SelectedItem = Properties.Settings.Default.DigiTxAudioInNameAux;
			suspendUpdate = false;
		}

		static byte[] StrToByteArray(string str)
		{
			return SetupForm50.StrToByteArray(str);
		}

		Task sendCommandAsync(byte[] command, string endpoint, int port)
		{
			return SetupForm50.sendCommandAsync(command, endpoint, port);
		}

		#region Windows Form Designer generated code

		private IContainer components = null;

		private Label label1;
		private ComboBox txdataBandwidth;
		private Label label2;
		private ComboBox DigiCOMComboBoxAux;
		private Label label3;
		private ComboBox DigitalPTTComboBoxAux;
		private Label label4;
		private ComboBox RxDigAudioOutBoxAux;
		private Label label5;
		private ComboBox TxDigAudioInBoxAux;
		private CheckBox opusChkBox;
		private CheckBox opusTxChkBox;

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.txdataBandwidth = new ComboBox();
			this.label2 = new Label();
			this.DigiCOMComboBoxAux = new ComboBox();
			this.label3 = new Label();
			this.DigitalPTTComboBoxAux = new ComboBox();
			this.label4 = new Label();
			this.RxDigAudioOutBoxAux = new ComboBox();
			this.label5 = new Label();
			this.TxDigAudioInBoxAux = new ComboBox();
			this.opusChkBox = new CheckBox();
			this.opusTxChkBox = new CheckBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "Tx Data Bandwidth";
			// 
			// txdataBandwidth
			// 
			this.txdataBandwidth.FormattingEnabled = true;
			this.txdataBandwidth.Items.AddRange(new object[] {
				"Narrow",
				"Medium",
				"Wideband",
				"Superwideband",
				"Fullband"});
			this.txdataBandwidth.Location = new Point(160, 12);
			this.txdataBandwidth.Name = "txdataBandwidth";
			this.txdataBandwidth.Size = new Size(200, 21);
			this.txdataBandwidth.TabIndex = 0;
			this.txdataBandwidth.SelectedIndex = global::Moving_Forms_Test.Properties.Settings.Default.txdataBandwidth - OPUS_BANDWIDTH_NARROWBAND;
			this.txdataBandwidth.SelectedIndexChanged += new EventHandler(this.txdataBandwidth_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(12, 42);
			this.label2.Name = "label2";
			this.label2.Text = "Aux Digital COM Port";
			// 
			// DigiCOMComboBoxAux
			// 
			this.DigiCOMComboBoxAux.FormattingEnabled = true;
			this.DigiCOMComboBoxAux.Location = new Point(160, 39);
			this.DigiCOMComboBoxAux.Name = "DigiCOMComboBoxAux";
			this.DigiCOMComboBoxAux.Size = new Size(200, 21);
			this.DigiCOMComboBoxAux.TabIndex = 1;
			this.DigiCOMComboBoxAux.SelectedIndexChanged += new EventHandler(this.DigiCOMComboBoxAux_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(12, 69);
			this.label3.Name = "label3";
			this.label3.Text = "Aux Digital PTT COM Port";
			// 
			// DigitalPTTComboBoxAux
			// 
			this.DigitalPTTComboBoxAux.FormattingEnabled = true;
			this.DigitalPTTComboBoxAux.Location = new Point(160, 66);
			this.DigitalPTTComboBoxAux.Name = "DigitalPTTComboBoxAux";
			this.DigitalPTTComboBoxAux.Size = new Size(200, 21);
			this.DigitalPTTComboBoxAux.TabIndex = 2;
			this.DigitalPTTComboBoxAux.SelectedIndexChanged += new EventHandler(this.DigitalPTTComboBoxAux_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(12, 96);
			this.label4.Name = "label4";
			this.label4.Text = "Aux Rx Audio Out";
			// 
			// RxDigAudioOutBoxAux
			// 
			this.RxDigAudioOutBoxAux.FormattingEnabled = true;
			this.RxDigAudioOutBoxAux.Location = new Point(160, 93);
			this.RxDigAudioOutBoxAux.Name = "RxDigAudioOutBoxAux";
			this.RxDigAudioOutBoxAux.Size = new Size(200, 21);
			this.RxDigAudioOutBoxAux.TabIndex = 3;
			this.RxDigAudioOutBoxAux.SelectedIndexChanged += new EventHandler(this.RxDigAudioOutBoxAux_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(12, 123);
			this.label5.Name = "label5";
			this.label5.Text = "Aux Tx Audio In";
			// 
			// TxDigAudioInBoxAux
			// 
			this.TxDigAudioInBoxAux.FormattingEnabled = true;
			this.TxDigAudioInBoxAux.Location = new Point(160, 120);
			this.TxDigAudioInBoxAux.Name = "TxDigAudioInBoxAux";
			this.TxDigAudioInBoxAux.Size = new Size(200, 21);
			this.TxDigAudioInBoxAux.TabIndex = 4;
			this.TxDigAudioInBoxAux.SelectedIndexChanged += new EventHandler(this.TxDigAudioInBoxAux_SelectedIndexChanged);
			// 
			// opusChkBox
			// 
			this.opusChkBox.AutoSize = true;
			this.opusChkBox.Checked = global::Moving_Forms_Test.Properties.Settings.Default.opusComp;
			this.opusChkBox.Location = new Point(12, 150);
			this.opusChkBox.Name = "opusChkBox";
			this.opusChkBox.TabIndex = 5;
			this.opusChkBox.Text = "Opus Rx Compression";
			this.opusChkBox.CheckedChanged += new EventHandler(this.opusChkBox_CheckedChanged);
			// 
			// opusTxChkBox
			// 
			this.opusTxChkBox.AutoSize = true;
			this.opusTxChkBox.Checked = global::Moving_Forms_Test.Properties.Settings.Default.opusTxComp;
			this.opusTxChkBox.Location = new Point(12, 175);
			this.opusTxChkBox.Name = "opusTxChkBox";
			this.opusTxChkBox.TabIndex = 6;
			this.opusTxChkBox.Text = "Opus Tx Compression";
			this.opusTxChkBox.CheckedChanged += new EventHandler(this.opusTxChkBox_CheckedChanged);
			// 
			// SetupForm2
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(384, 210);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txdataBandwidth);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.DigiCOMComboBoxAux);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.DigitalPTTComboBoxAux);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.RxDigAudioOutBoxAux);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.TxDigAudioInBoxAux);
			this.Controls.Add(this.opusChkBox);
			this.Controls.Add(this.opusTxChkBox);
			this.Name = "SetupForm2";
			this.Text = "Setup";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
