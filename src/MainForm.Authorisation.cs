/*
 * Runs the operator buttons for a device reached over a Modbus serial link: setting LED polarity,
 * authorising or refusing an RFID card, setting the RFID authorisation timeout, and unlocking the
 * advanced settings tab. The handlers that talk to the device share one order: block background
 * communication, open the port if it is closed, disable the control buttons, make the call,
 * re-enable them, then unblock. If the port fails to open, a translated error is shown instead.
 * Authorise, refuse and the timeout timer share the RFID state: rfidTextBox, both decision buttons
 * and rfidAuthorisationInProgress.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using SolveTix.Forms;
using SolveTix.Classes;
using SolveTix.CustomizedControls;


namespace SolveTix
{
	public	partial class MainForm
	{
		#region user buttons

		private	void		setLEDPolarityButton_Click(object sender, EventArgs e)
		{
			// Background communication is blocked before the port is used and unblocked at the end
			// on both branches.
			blockBackroundCommunication();
			// Because of the short-circuit, Open is only tried when the port is closed, with 8
			// data bits and the form's stored port settings.
			if (modbus.SerialPort.IsOpen  ||  modbus.Open( serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout)) {
                disableControlButtons();
                setLEDPolarity();
                enableControlButtons();
			} else
				MessageBox.Show( Translations.getMessageForCOMPortFailedToOpen( language, serialPortName),
								 Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error );
			unblockBackroundCommunication();
		}

		private	void		clearAsynchroRichTextBoxButton_Click(object sender, EventArgs e)
		{
			rfidReceivedDataRichTextBox.Clear();
		}

		/// <summary>
		/// Empty handler; mouse clicks on the received-data box do nothing.
		/// </summary>
		private	void		asynchroReceivedDataRichTextBox_MouseDown(object sender, MouseEventArgs e)
		{
		}

		private	void		authoriseButton_Click(object sender, EventArgs e)
		{
			blockBackroundCommunication();
			if (modbus.SerialPort.IsOpen  ||  modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout)) {
                disableControlButtons();

                bool authorised;
                // When the device reports its current capacity exceeded, a separate authorise path
                // is used and the spinner value is ignored.
                if (modbus.IsCurrentCapacityExceeded)
                    authorised = authoriseInCurrentCapacityExceeded();
                else
                    authorised = setActualMaximalCurrent((ushort)authoriseChargingCurrentNumericUpDown.Value);
                enableControlButtons();

                // Only a successful authorisation is logged, but the buttons, RFID text and
                // progress flag below are reset whatever the outcome.
                if (authorised)
                    rfidReceivedDataRichTextBox.AppendText( string.Format( "{0} - {1,22} RFID: {2}\n", DateTime.Now.ToLongTimeString(), "Authorised >>>", rfidTextBox.Text) );
                authoriseButton.Enabled    = false;
                refuseButton.Enabled       = false;
                rfidTextBox.Text           = "";
                // Only this path resets the device status to NONE; refusal and timeout leave it
                // unchanged.
                modbus.QuaredexStatus   = StatusQuareDex.NONE;
                rfidAuthorisationInProgress = false;

            } else
                MessageBox.Show( Translations.getMessageForCOMPortFailedToOpen( language, serialPortName),
                                 Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error );
			unblockBackroundCommunication();
		}

		private	void		refuseButton_Click(object sender, EventArgs e)
		{
			blockBackroundCommunication();
			if (modbus.SerialPort.IsOpen  ||  modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout)) {
                disableControlButtons();
                bool refused = refuseAuthorisationRFID();
                enableControlButtons();

                if (refused)
                    rfidReceivedDataRichTextBox.AppendText(string.Format("{0} - {1,22} RFID: {2}\n", DateTime.Now.ToLongTimeString(), "Refused xxx", rfidTextBox.Text));
                authoriseButton.Enabled = false;
                refuseButton.Enabled = false;
                rfidTextBox.Text = "";
                rfidAuthorisationInProgress = false;

            } else
                MessageBox.Show( Translations.getMessageForCOMPortFailedToOpen( language, serialPortName),
                                 Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error );
			unblockBackroundCommunication();
		}

		/// <summary>
		/// Does not touch the serial port, so it needs no blocking; it logs the timeout and clears
		/// the pending RFID decision.
		/// </summary>
		private	void		rfidAuthorisationTimeoutTimer_Tick(object sender, EventArgs e)
		{
			rfidReceivedDataRichTextBox.AppendText( string.Format( "{0} - {1,22} RFID: {2}\n", DateTime.Now.ToLongTimeString(), "Timeout ∙∙∙", rfidTextBox.Text) );
            authoriseButton.Enabled = false;
            refuseButton.Enabled = false;
            rfidTextBox.Text = "";
            rfidAuthorisationInProgress = false;
		}

		private	void		setRFIDAuthorisationTimeoutButton_Click(object sender, EventArgs e)
		{
			blockBackroundCommunication();
			if (modbus.SerialPort.IsOpen  ||  modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout)) {
                disableControlButtons();
				setRFIDAuthorisationTimeout();
                enableControlButtons();
			} else
				MessageBox.Show( Translations.getMessageForCOMPortFailedToOpen( language, serialPortName),
								 Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error );
			unblockBackroundCommunication();
		}

		/// <summary>
		/// The advanced tab appears only after a successful login, and the Contains check keeps it
		/// from being added twice.
		/// </summary>
		private	void		showAdvancedSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LogInForm	logInForm = new LogInForm();

			if ( logInForm.ShowDialog() == DialogResult.OK ) {
                if ( mainTabControl.TabPages.Contains(advancedSettingsTabPage) == false)
                    mainTabControl.TabPages.Add(advancedSettingsTabPage);
                showAdvancedSettingsToolStripMenuItem.Visible  = false;
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			logInForm.Dispose();
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// Designer-created components are released only on an explicit dispose, not from a
			// finalizer.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
