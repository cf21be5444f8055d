/*
 * Persists each setup choice to the application settings and saves it straight away. The bandwidth
 * and aux COM-port handlers only store a value. The aux audio handlers also look up the chosen
 * device's position in Form1's device lists and copy that index into Form1. The two Opus
 * checkboxes store their flag and then send a short text command to every band that is enabled in
 * settings, each band on its own port. The guarded handlers do nothing while suspendUpdate is
 * true.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Timers;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Moving_Forms_Test.Properties;
using CSCore;
using CSCore.SoundOut;

namespace Moving_Forms_Test
{
    public partial class SetupForm2 : Form
    {
        private void txdataBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The displayed text picks the bandwidth constant, and each case saves on its own.
            switch (txdataBandwidth.Text)
            {
                case "Narrow":
                    Properties.Settings
                        .Default.txdataBandwidth = OPUS_BANDWIDTH_NARROWBAND;
                    Properties.Settings
                        .Default.Save();
                    break;
                case "Medium":
                    Properties.Settings
                        .Default.txdataBandwidth = OPUS_BANDWIDTH_MEDIUMBAND;
                    Properties.Settings.Default.Save();
                    break;
                case "Wideband":
                    Properties.Settings
                        .Default.txdataBandwidth = OPUS_BANDWIDTH_WIDEBAND;
                    Properties.Settings.Default.Save();
                    break;
                case "Superwideband":
                    Properties.Settings
                        .Default.txdataBandwidth = OPUS_BANDWIDTH_SUPERWIDEBAND;
                    Properties.Settings.Default.Save();
                    break;
                case "Fullband":
                    Properties.Settings
                        .Default.txdataBandwidth = OPUS_BANDWIDTH_FULLBAND;
                    Properties.Settings.Default.Save();
                    break;
                // Any text outside the five names, including an empty box, falls back to
                // narrowband rather than leaving the old value.
                default:
                    Properties.Settings
                        .Default.txdataBandwidth = OPUS_BANDWIDTH_NARROWBAND;
                    Properties.Settings.Default.Save();
                    break;
            }
        }

        private void DigiCOMComboBoxAux_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While suspendUpdate is true the choice is neither logged nor saved, so the stored
            // port stays as it was.
            if (suspendUpdate == true) { return; }

            // With nothing selected, SelectedItem is null and ToString throws. The empty catch
            // swallows this, so nothing is logged or saved.
            try
            {
                System.Console.WriteLine("The selected value for DigiCOMAux is " + DigiCOMComboBoxAux.SelectedItem.ToString());
                Properties.Settings.Default.DigiCOMAux = DigiCOMComboBoxAux.SelectedItem.ToString();
                Properties.Settings.Default.Save();
            }

            catch
            {
            }
        }

        private void DigitalPTTComboBoxAux_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (suspendUpdate == true) { return; }

            try
            {
                System.Console.WriteLine("The selected value for DigtalPTT Aux COM Port is " + DigitalPTTComboBoxAux.SelectedItem.ToString());
                Properties.Settings.Default.DigitalPTTCOMAux = DigitalPTTComboBoxAux.SelectedItem.ToString();
                Properties.Settings.Default.Save();
            }

            catch
            {
            }
        }

        private void RxDigAudioOutBoxAux_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard keeps the stored device and Form1's index unchanged while suspendUpdate is
            // true.
            if (suspendUpdate == true) { return; } //make sure this isn't actually a selection from code - Shouldnt be

            try
            {
                // A SelectedIndex of -1 means no selection, so the whole update is skipped.
                if (RxDigAudioOutBoxAux.SelectedIndex >= 0)
                {
                    // Matching is by FriendlyName text, not by list position. With devices [A, B,
                    // C] and "B" chosen, k becomes 1. There is no break, so if two devices share a
                    // name, the last match wins.
                    for (var k = 0; k < Form1.RxDigAudioOutAux.Count; k++) //this is how you get the index of the selected item
                        if (RxDigAudioOutBoxAux.SelectedItem.ToString() == Form1.RxDigAudioOutAux[k].FriendlyName.ToString())
                        {
                            // The index is saved once for each match, inside the loop.
                            Properties.Settings
                                .Default.DigiWaveOutIndexAux = k;
                            Properties.Settings
                                .Default.Save();
                            // Form1 gets the same index at once, so its field and the saved
                            // setting agree without reloading settings.
                            Form1.DigiWaveOutIndexAux = k;
                            System.Console.WriteLine("Aux Digi WaveOut Index in RxDigAudioInBoxAux_SelectedIndexChanged is " + k);
                        }
                    // The name is saved even when no device matched. In that case the stored index
                    // keeps its previous value while the name changes.
                    System.Console.WriteLine("Aux Digi WaveOut Device Name in RxDigAudioOutBoxAux_SelectedIndexChanged is " + RxDigAudioOutBoxAux.SelectedItem.ToString());
                    Properties.Settings.Default.DigiRxAudioOutNameAux = RxDigAudioOutBoxAux.SelectedItem.ToString();
                    Properties.Settings.Default.Save();
                }
            }
            catch
            {
                System.Console.WriteLine("WaveOut Device Selection Failed");
            }

        }

        private void TxDigAudioInBoxAux_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (suspendUpdate == true) { return; } //make sure this isn't actually a selection from code - Shouldnt be

            try
            {
                // As with the output box, -1 means nothing is selected and nothing is stored.
                if (TxDigAudioInBoxAux.SelectedIndex >= 0)
                {
                    // Uses the same name-to-index scan as the output handler, but over the input
                    // device list. The last matching name wins.
                    for (var k = 0; k < Form1.TxDigidevicesAux.Count; k++) //this is how you get the index of the selected item
                        if (TxDigAudioInBoxAux.SelectedItem.ToString() == Form1.TxDigidevicesAux[k].FriendlyName.ToString())
                        {
                            Properties.Settings
               .Default.DigiWaveInIndexAux = k;
                            Properties.Settings
                                .Default.Save();
                            // Mirrors the saved input index into Form1 right away.
                            Form1.DigiWaveInIndexAux = k;
                            System.Console.WriteLine("Aux DigiWaveIn Index in TxDigAudioInBoxAux_SelectedIndexChanged is " + k);
                        }

                    System.Console.WriteLine("Aux DigiWaveIn Device Name in TxDigAudioInBoxAux_SelectedIndexChanged is " + TxDigAudioInBoxAux.SelectedItem.ToString());
                    // The name is stored whether or not a matching index was found above.
                    Properties.Settings.Default.DigiTxAudioInNameAux = TxDigAudioInBoxAux.SelectedItem.ToString();
                    Properties.Settings.Default.Save();
                }
            }
            catch
            {
                System.Console.WriteLine("Aux WaveIn Device Selection Failed");
            }
        }

        private void opusChkBox_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.opusComp = opusChkBox.Checked;
            Settings.Default.Save();

            // bool.ToString gives "True" or "False", so the command text is "OpusTrue" or
            // "OpusFalse".
            string opusText = "Opus" + Settings.Default.opusComp.ToString();

            byte[] opus = StrToByteArray(opusText);

            // Each enabled band gets its own copy of the command on a fixed port: GHz 8000, 50
            // 8001, 144 8002, 222 8003, 432 8004, 903 8005, 1296 8006, HF 8007. Several bands can
            // be enabled, so several sends can go out.
            if (Settings.Default.GHzChecked == true)
            {
                // The call is not awaited, so the handler returns without waiting for any send to
                // finish.
                this.sendCommandAsync(opus, MicroMHz.w3szendpoint1, 8000);
            }

            if (Settings.Default.Checked50 == true)
            {
                this.sendCommandAsync(opus, _50MHz.w3szendpoint1, 8001);
            }

            if (Settings.Default.Checked144 == true)
            {
                this.sendCommandAsync(opus, _144MHz.w3szendpoint1, 8002);
            }

            if (Settings.Default.Checked222 == true)
            {
                this.sendCommandAsync(opus, _222MHz.w3szendpoint1, 8003);
            }

            if (Settings.Default.Checked432 == true)
            {
                this.sendCommandAsync(opus, _432MHz.w3szendpoint1, 8004);
            }
            if (Settings.Default.Checked903 == true)
            {
                this.sendCommandAsync(opus, _903MHz.w3szendpoint1, 8005);
            }
            if (Settings.Default.Checked1296 == true)
            {
                this.sendCommandAsync(opus, _1296MHz.w3szendpoint1, 8006);
            }
            if (Settings.Default.HFChecked == true)
            {
                this.sendCommandAsync(opus, _HF.w3szendpoint1, 8007);
            }
        }

        private void opusTxChkBox_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.opusTxComp = opusTxChkBox.Checked;
            Settings.Default.Save();

            // This builds "TxOpTrue" or "TxOpFalse" and goes to the same endpoint and port pairs
            // as the receive-side Opus command.
            string opusText = "TxOp" + Settings.Default.opusTxComp.ToString();

            byte[] opus = StrToByteArray(opusText);

            // The setting is saved before any send, so the stored flag changes even if a send
            // fails.
            if (Settings.Default.GHzChecked == true)
            {
                this.sendCommandAsync(opus, MicroMHz.w3szendpoint1, 8000);
            }

            if (Settings.Default.Checked50 == true)
            {
                this.sendCommandAsync(opus, _50MHz.w3szendpoint1, 8001);
            }

            if (Settings.Default.Checked144 == true)
            {
                this.sendCommandAsync(opus, _144MHz.w3szendpoint1, 8002);
            }

            if (Settings.Default.Checked222 == true)
            {
                this.sendCommandAsync(opus, _222MHz.w3szendpoint1, 8003);
            }

            if (Settings.Default.Checked432 == true)
            {
                this.sendCommandAsync(opus, _432MHz.w3szendpoint1, 8004);
            }
            if (Settings.Default.Checked903 == true)
            {
                this.sendCommandAsync(opus, _903MHz.w3szendpoint1, 8005);
            }
            if (Settings.Default.Checked1296 == true)
            {
                this.sendCommandAsync(opus, _1296MHz.w3szendpoint1, 8006);
            }
            if (Settings.Default.HFChecked == true)
            {
                this.sendCommandAsync(opus, _HF.w3szendpoint1, 8007);
            }

        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose and only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form is always disposed, whatever the value of disposing.
            base.Dispose(disposing);
        }
    }
}
