/*
 * Edits the RFID card whitelist and its charging current on a device over Modbus. The constructor
 * opens the serial port when needed and reads the list. Each button first stores its data on the
 * shared modbus object: the card bytes, the slot index or the current. It then names the write
 * instruction and runs it through MainForm.runBackground. After every write the whole list is read
 * again, so the list box shows the device's state. The buttons stay disabled when the port cannot
 * be opened or a read fails.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SolveTix.Classes;

namespace SolveTix
{
    public partial class RFIDWhiteListForm : Form
    {
        Language language;
        NModbus4Communication modbus;

        public RFIDWhiteListForm(Language language, NModbus4Communication modbus, int readTimeout, int writeTimeout)
        {
            InitializeComponent();

            this.language = language;
            this.modbus = modbus;

            // Open is only tried when the port is closed, and it reuses the port's own name, baud
            // rate, parity and stop bits with 8 data bits.
            if (modbus.SerialPort.IsOpen || modbus.Open(modbus.SerialPort.PortName, modbus.SerialPort.BaudRate, 8, modbus.SerialPort.Parity, modbus.SerialPort.StopBits, readTimeout, writeTimeout))
            {
                readWhitelist();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, modbus.SerialPort.PortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                enableButtons(false);
            }
        }

        private void readWhitelist()
        {
            InstructionExecutionState result = MainForm.runBackground(modbus, modbus.getRFIDWhitelist);

            // Cleared before the result is checked, so a failed read leaves an empty list and not
            // stale entries.
            rfidWhitelistListBox.Items.Clear();
            if (result == InstructionExecutionState.Successful)
            {
                for (int i = 0; i < modbus.RfidWhitelist.Whitelist.Count; i++)
                {
                    string rfid = modbus.RfidWhitelist.Whitelist[i].ValueString;
                    // A value of FFFFFFFF marks an unused slot; slot 0 holding 1234ABCD is shown
                    // as " 1. 1234ABCD", the number padded to two characters.
                    rfidWhitelistListBox.Items.Add(string.Format("{0,2}. {1}", i + 1, rfid == "FFFFFFFF" ? "empty" : rfid));
                }
                // Clamped because setting Value outside Minimum to Maximum throws; a device value
                // above Maximum shows as Maximum.
                chargingCurrentNumericUpDown.Value = Math.Min(Math.Max(modbus.ChargingCurrentWhitelist, chargingCurrentNumericUpDown.Minimum), chargingCurrentNumericUpDown.Maximum);
                enableButtons(true);
            }
            else
            {
                MessageBox.Show(Translations.getMessageForFailedToReadData(language, Constants.getDeviceName(modbus.ModulatorType)), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                enableButtons(false);
            }
        }

        private void executeWriteInstruction(ReadWriteRegisters instruction)
        {
            // The instruction kind travels on the shared modbus object, since the background call
            // takes no argument for it.
            modbus.WriteInstructionType = instruction;
            InstructionExecutionState result = MainForm.runBackground(modbus, modbus.executeWriteInstructionForDeviceSetting);

            // Only these two states raise a message; any other result passes silently to the
            // reread.
            if (result == InstructionExecutionState.Failed)
            {
                MessageBox.Show(Translations.getMessageForInstructionFailedToExecutePNTDevice(language, modbus.SlaveExceptionCode.ToString()), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (result == InstructionExecutionState.FailedToSentData)
            {
                MessageBox.Show(Translations.getMessageForInstructionFailedToExecutePNTDevice(language, Translations.getState(language, DeviceState.TIMEOUT)), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reread whatever the outcome, so a partly applied write is still reflected.
            readWhitelist();
        }

        private void enableButtons(bool enabled)
        {
            addButton.Enabled = enabled;
            removeButton.Enabled = enabled;
            setChargingCurrentButton.Enabled = enabled;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            string rfid = rfidTextBox.Text.Trim();

            // Requires exactly 8 hex digits in either case, after Trim has removed surrounding
            // whitespace.
            if (Regex.IsMatch(rfid, "^[0-9A-Fa-f]{8}$") == false)
            {
                MessageBox.Show("The card ID must be 8 hexadecimal digits (e.g. 1234ABCD).", Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Checked against the list cached by the last read, not against the device.
            if (modbus.RfidWhitelist.contains(rfid))
            {
                MessageBox.Show(string.Format("The card {0} is already in the whitelist.", rfid.ToUpper()), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Takes the first unused slot, or -1 when there is none; slots at or beyond
            // maxCountRFIDWhitelist are refused as well.
            int emptySlot = modbus.RfidWhitelist.Whitelist.FindIndex(r => r.ValueString == "FFFFFFFF");
            if (emptySlot < 0 || emptySlot >= Constants.maxCountRFIDWhitelist)
            {
                MessageBox.Show(string.Format("The whitelist is full ({0} cards). Remove a card first.", Constants.maxCountRFIDWhitelist), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Hex digit pairs become bytes in order, so "1234ABCD" gives 0x12, 0x34, 0xAB, 0xCD.
            for (int i = 0; i < 4; i++)
            {
                modbus.RfidToAdd_bytes[i] = Convert.ToByte(rfid.Substring(i * 2, 2), 16);
            }
            modbus.RFIDWhitelistIndex = (ushort)emptySlot;
            executeWriteInstruction(ReadWriteRegisters.ADD_TO_RFID_WHITELIST);
            // The text box is cleared even when the write failed.
            rfidTextBox.Clear();
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            if (rfidWhitelistListBox.SelectedIndex < 0)
            {
                MessageBox.Show("Select a card in the list to remove.", Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The list index equals the slot index, because readWhitelist adds one item per slot
            // in order, including empty ones.
            modbus.RFIDWhitelistIndex = (ushort)rfidWhitelistListBox.SelectedIndex;
            executeWriteInstruction(ReadWriteRegisters.REMOVE_RFID_FROM_WHITELIST);
        }

        private void setChargingCurrentButton_Click(object sender, EventArgs e)
        {
            // The decimal-to-ushort cast truncates, so 12.7 is sent as 12.
            modbus.ChargingCurrentWhitelist = (ushort)chargingCurrentNumericUpDown.Value;
            executeWriteInstruction(ReadWriteRegisters.RFID_WHITELIST_CHARGING_CURRENT);
        }
    }
}
