namespace Moving_Forms_Test
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using CSCore.SoundOut;

	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}

	public class Form1 : Form
	{
		// The aux digital-mode audio devices, and the indexes into them that the setup form saves.
		public static List<AudioDevice> RxDigAudioOutAux = AudioDevice.Enumerate(false);
		public static List<AudioDevice> TxDigidevicesAux = AudioDevice.Enumerate(true);
		public static int DigiWaveOutIndexAux = Properties.Settings.Default.DigiWaveOutIndexAux;
		public static int DigiWaveInIndexAux = Properties.Settings.Default.DigiWaveInIndexAux;

		private _50MHz _50;

		public Form1()
		{
			InitializeComponent();
			// Set after the handler is wired, so a saved true opens the band window at start.
			checkBox50.Checked = Properties.Settings.Default.Checked50;
		}

		private void buttonSetup_Click(object sender, EventArgs e)
		{
			new SetupForm2().Show();
		}

		private void checkBox50_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.Checked50 = checkBox50.Checked;
			Properties.Settings.Default.Save();
			if (checkBox50.Checked)
			{
				_50 = new _50MHz();
				_50.Show();
			}
			else if (_50 != null)
			{
				_50.Close();
				_50 = null;
			}
		}

		#region Windows Form Designer generated code

		private Button buttonSetup;
		private CheckBox checkBox50;

		private void InitializeComponent()
		{
			this.buttonSetup = new Button();
			this.checkBox50 = new CheckBox();
			this.SuspendLayout();
			// 
			// buttonSetup
			// 
			this.buttonSetup.Location = new Point(12, 12);
			this.buttonSetup.Name = "buttonSetup";
			this.buttonSetup.Size = new Size(75, 23);
			this.buttonSetup.TabIndex = 0;
			this.buttonSetup.Text = "Setup";
			this.buttonSetup.Click += new EventHandler(this.buttonSetup_Click);
			// 
			// checkBox50
			// 
			this.checkBox50.AutoSize = true;
			this.checkBox50.Location = new Point(12, 45);
			this.checkBox50.Name = "checkBox50";
			this.checkBox50.Size = new Size(64, 17);
			this.checkBox50.TabIndex = 1;
			this.checkBox50.Text = "50 MHz";
			this.checkBox50.CheckedChanged += new EventHandler(this.checkBox50_CheckedChanged);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(200, 80);
			this.Controls.Add(this.buttonSetup);
			this.Controls.Add(this.checkBox50);
			this.Name = "Form1";
			this.Text = "Moving Forms Test";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
