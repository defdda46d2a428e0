using System.ComponentModel;
using System.Windows.Forms;

namespace SolveTix {
	public partial class MainForm : Form {
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deviceDetectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.actualCurrentCalibModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.allFunctionModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showAdvancedSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.deviceToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.stateToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.phase3ActCurrentTextBox = new System.Windows.Forms.TextBox();
			this.phase2ActCurrentTextBox = new System.Windows.Forms.TextBox();
			this.phase1ActCurrentTextBox = new System.Windows.Forms.TextBox();
			this.connectButton = new System.Windows.Forms.Button();
			this.deviceInfoDataPanel = new System.Windows.Forms.Panel();
			this.acPowerNotDetectedErrorLabel = new System.Windows.Forms.Label();
			this.capacityExceededLabel = new System.Windows.Forms.Label();
			this.vehicleConnectedLabel = new System.Windows.Forms.Label();
			this.chargingSessionLabel = new System.Windows.Forms.Label();
			this.rcdInfoPanel = new System.Windows.Forms.Panel();
			this.numberOfTriesLabel = new System.Windows.Forms.Label();
			this.timeToNextTryLabel = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.currentPanel = new System.Windows.Forms.Panel();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.emTotalConsumptiontTextBox = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.emActualCurrentTextBox = new System.Windows.Forms.TextBox();
			this.clearTotalCurrentButton = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.phase1TotalCurrentTextBox = new System.Windows.Forms.TextBox();
			this.phase2TotalCurrentTextBox = new System.Windows.Forms.TextBox();
			this.phase3TotalCurrentTextBox = new System.Windows.Forms.TextBox();
			this.currentLabel = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.chargingModeTextBox = new System.Windows.Forms.TextBox();
			this.chargingModeLabel = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.statusQuaredexTextBox = new System.Windows.Forms.TextBox();
			this.lumichStatusLabel = new System.Windows.Forms.Label();
			this.refreshTimer = new System.Windows.Forms.Timer(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.circularProgressBar = new CircularProgressBar.CircularProgressBar();
			this.lumichStatusTimer = new System.Windows.Forms.Timer(this.components);
			this.lumiboxSettingsTabPage = new System.Windows.Forms.TabPage();
			this.quaredexServiceTabPage = new System.Windows.Forms.TabPage();
			this.getParametersFromQuaredexButton = new System.Windows.Forms.Button();
			this.quaredexTabPage = new System.Windows.Forms.TabPage();
			this.mainTabControl = new System.Windows.Forms.TabControl();
			this.advancedSettingsTabPage = new System.Windows.Forms.TabPage();
			this.controlFunctionGroupBoxCustom = new SolveTix.CustomizedControls.GroupBoxCustom();
			this.endChargingSessionButton = new System.Windows.Forms.Button();
			this.resumeChargingButton = new System.Windows.Forms.Button();
			this.stopChargingButton = new System.Windows.Forms.Button();
			this.unlockConnectorButton = new System.Windows.Forms.Button();
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom = new SolveTix.CustomizedControls.GroupBoxCustom();
			this.authoriseInCurrentCapacityExceededButton = new System.Windows.Forms.Button();
			this.currentCapacityAvailableButton = new System.Windows.Forms.Button();
			this.currentCapacityExceededButton = new System.Windows.Forms.Button();
			this.enabledDisableVehicleChargingGroupBoxCustom = new SolveTix.CustomizedControls.GroupBoxCustom();
			this.authorisationControllerModeButton = new System.Windows.Forms.Button();
			this.disableVehicleChargingButton = new System.Windows.Forms.Button();
			this.standaloneVehicleChargingModeButton = new System.Windows.Forms.Button();
			this.controllerVehicleChargingModeButton = new System.Windows.Forms.Button();
			this.setOverallMaximalCurrentGroupBoxCustom = new SolveTix.CustomizedControls.GroupBoxCustom();
			this.setOverallMaximalCurrentButton = new System.Windows.Forms.Button();
			this.overallMaximalCurrentLabel = new System.Windows.Forms.Label();
			this.setActualChargingCurrentButton = new System.Windows.Forms.Button();
			this.overallMaximalCurrentNumericUpDown = new SolveTix.CustomizedControls.CustomNumericUpDown();
			this.setActualChargingCurrentTrackBar = new System.Windows.Forms.TrackBar();
			this.actualMaximalCurrentLabel = new System.Windows.Forms.Label();
			this.setOverallMaximalCurrentTrackBar = new System.Windows.Forms.TrackBar();
			this.actualChargingCurrentNumericUpDown = new SolveTix.CustomizedControls.CustomNumericUpDown();
			this.asynchroReceivedDataGroupBoxCustom = new SolveTix.CustomizedControls.GroupBoxCustom();
			this.clearAsynchroRichTextBoxButton = new System.Windows.Forms.Button();
			this.label85 = new System.Windows.Forms.Label();
			this.authoriseChargingCurrentNumericUpDown = new SolveTix.CustomizedControls.CustomNumericUpDown();
			this.refuseButton = new System.Windows.Forms.Button();
			this.authoriseButton = new System.Windows.Forms.Button();
			this.rfidTextBox = new System.Windows.Forms.TextBox();
			this.label84 = new System.Windows.Forms.Label();
			this.rfidReceivedDataRichTextBox = new System.Windows.Forms.RichTextBox();
			this.advancedSettingsGroupBoxCustom = new SolveTix.CustomizedControls.GroupBoxCustom();
			this.label18 = new System.Windows.Forms.Label();
			this.setPulseCountButton = new System.Windows.Forms.Button();
			this.pulseCountNumericUpDown = new SolveTix.CustomizedControls.CustomNumericUpDown();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lockModeStateRadioButton = new System.Windows.Forms.RadioButton();
			this.lockModeImpulseRadioButton = new System.Windows.Forms.RadioButton();
			this.setRFIDAuthorisationTimeoutButton = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.setLockModebutton = new System.Windows.Forms.Button();
			this.rfidAuthorisationTimeoutNumericUpDown = new SolveTix.CustomizedControls.CustomNumericUpDown();
			this.setPeriodForAveragingButton = new System.Windows.Forms.Button();
			this.panel4 = new System.Windows.Forms.Panel();
			this.ledPolarityCathodeRadioButton = new System.Windows.Forms.RadioButton();
			this.ledPolarityAnodeRadioButton = new System.Windows.Forms.RadioButton();
			this.periodForAveragingNumericUpDown = new SolveTix.CustomizedControls.CustomNumericUpDown();
			this.setLEDPolarityButton = new System.Windows.Forms.Button();
			this.rfidWhitelistGroupBoxCustom = new SolveTix.CustomizedControls.GroupBoxCustom();
			this.disabledRFIDWhitelistRadioButton = new System.Windows.Forms.RadioButton();
			this.showRFIDwhiteListButton = new System.Windows.Forms.Button();
			this.setEnableWhitelistButton = new System.Windows.Forms.Button();
			this.enabledRFIDWhitelistRadioButton = new System.Windows.Forms.RadioButton();
			this.advancedSettingsServiceGroupBoxCustom = new SolveTix.CustomizedControls.GroupBoxCustom();
			this.label17 = new System.Windows.Forms.Label();
			this.setDisplayScreenPrisaLinCHbutton = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.controllerModeAutoStartEnabledRadioButton = new System.Windows.Forms.RadioButton();
			this.controllerModeAutoStartDisabledRadioButton = new System.Windows.Forms.RadioButton();
			this.setLanguagePrisaLinCHbutton = new System.Windows.Forms.Button();
			this.setControllerModeAutoStartButton = new System.Windows.Forms.Button();
			this.label96 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cableCapacityCheckDisabledRadioButton = new System.Windows.Forms.RadioButton();
			this.cableCapacityCheckEnabledRadioButton = new System.Windows.Forms.RadioButton();
			this.label16 = new System.Windows.Forms.Label();
			this.setCableCapacityCheckButton = new System.Windows.Forms.Button();
			this.displayScreenPrisaLinCHcomboBox = new System.Windows.Forms.ComboBox();
			this.languagePrisaLinCHcomboBox = new System.Windows.Forms.ComboBox();
			this.delayedChargingFinishedNumericUpDown = new SolveTix.CustomizedControls.CustomNumericUpDown();
			this.label94 = new System.Windows.Forms.Label();
			this.setCurrentToleranceButton = new System.Windows.Forms.Button();
			this.label87 = new System.Windows.Forms.Label();
			this.setDelayedChargingFinishedButton = new System.Windows.Forms.Button();
			this.currentToleranceNumericUpDown = new SolveTix.CustomizedControls.CustomNumericUpDown();
			this.groupBoxCustom1 = new SolveTix.CustomizedControls.GroupBoxCustom();
			this.label8 = new System.Windows.Forms.Label();
			this.PPCurrentTextBox = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.PPADValueTextBox = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.CPADValueTextBox = new System.Windows.Forms.TextBox();
			this.testFunkctionsPrisaLinCHGroupBoxCustom = new SolveTix.CustomizedControls.GroupBoxCustom();
			this.overcurrentTestFunctionPrisaLinCHButton = new System.Windows.Forms.Button();
			this.rcdTestFunctionPrisaLinCHButton = new System.Windows.Forms.Button();
			this.quaredexCalibrationGroupBoxCustom = new SolveTix.CustomizedControls.GroupBoxCustom();
			this.copyCalibConstantsToClipboardButton = new System.Windows.Forms.Button();
			this.isSetCalibrationConstantsModeCheckBox = new System.Windows.Forms.CheckBox();
			this.calibConst3PrisaLinCHtextBox = new System.Windows.Forms.TextBox();
			this.label81 = new System.Windows.Forms.Label();
			this.calibConst2PrisaLinCHtextBox = new System.Windows.Forms.TextBox();
			this.label80 = new System.Windows.Forms.Label();
			this.calibConst1PrisaLinCHtextBox = new System.Windows.Forms.TextBox();
			this.label79 = new System.Windows.Forms.Label();
			this.setCalibrationConstPrisaLinCHbutton = new System.Windows.Forms.Button();
			this.getCalibrationConstPrisaLinCHbutton = new System.Windows.Forms.Button();
			this.phase3PrisaLinCHcalibrationRadioButton = new System.Windows.Forms.RadioButton();
			this.phase1PrisaLinCHcalibrationRadioButton = new System.Windows.Forms.RadioButton();
			this.all3PhasePrisaLinCHcalibrationRadioButton = new System.Windows.Forms.RadioButton();
			this.phase2PrisaLinCHcalibrationRadioButton = new System.Windows.Forms.RadioButton();
			this.calibratePrisaLinCHButton = new System.Windows.Forms.Button();
			this.terminatorGroupBoxCustom = new SolveTix.CustomizedControls.GroupBoxCustom();
			this.setTerminatorButton = new System.Windows.Forms.Button();
			this.getTerminatorButton = new System.Windows.Forms.Button();
			this.activatedTerminatorCheckBox = new System.Windows.Forms.CheckBox();
			this.communicationSettingsGroupBoxCustom = new SolveTix.CustomizedControls.GroupBoxCustom();
			this.setCommunicationSettingsButton = new System.Windows.Forms.Button();
			this.parityComboBox = new System.Windows.Forms.ComboBox();
			this.parityLabel = new System.Windows.Forms.Label();
			this.stopbitsComboBox = new System.Windows.Forms.ComboBox();
			this.stopBitsLabel = new System.Windows.Forms.Label();
			this.baudrateComboBox = new System.Windows.Forms.ComboBox();
			this.baudrateLabel = new System.Windows.Forms.Label();
			this.changingDeviceIdGroupBoxCustom = new SolveTix.CustomizedControls.GroupBoxCustom();
			this.changeDeviceIDButton = new System.Windows.Forms.Button();
			this.newDeviceIdLabel = new System.Windows.Forms.Label();
			this.newDeviceIdNumericUpDown = new SolveTix.CustomizedControls.CustomNumericUpDown();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.deviceInfoDataPanel.SuspendLayout();
			this.rcdInfoPanel.SuspendLayout();
			this.currentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.lumiboxSettingsTabPage.SuspendLayout();
			this.quaredexServiceTabPage.SuspendLayout();
			this.quaredexTabPage.SuspendLayout();
			this.mainTabControl.SuspendLayout();
			this.advancedSettingsTabPage.SuspendLayout();
			this.controlFunctionGroupBoxCustom.SuspendLayout();
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.SuspendLayout();
			this.enabledDisableVehicleChargingGroupBoxCustom.SuspendLayout();
			this.setOverallMaximalCurrentGroupBoxCustom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.overallMaximalCurrentNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.setActualChargingCurrentTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.setOverallMaximalCurrentTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actualChargingCurrentNumericUpDown)).BeginInit();
			this.asynchroReceivedDataGroupBoxCustom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.authoriseChargingCurrentNumericUpDown)).BeginInit();
			this.advancedSettingsGroupBoxCustom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pulseCountNumericUpDown)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rfidAuthorisationTimeoutNumericUpDown)).BeginInit();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.periodForAveragingNumericUpDown)).BeginInit();
			this.rfidWhitelistGroupBoxCustom.SuspendLayout();
			this.advancedSettingsServiceGroupBoxCustom.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.delayedChargingFinishedNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentToleranceNumericUpDown)).BeginInit();
			this.groupBoxCustom1.SuspendLayout();
			this.testFunkctionsPrisaLinCHGroupBoxCustom.SuspendLayout();
			this.quaredexCalibrationGroupBoxCustom.SuspendLayout();
			this.terminatorGroupBoxCustom.SuspendLayout();
			this.communicationSettingsGroupBoxCustom.SuspendLayout();
			this.changingDeviceIdGroupBoxCustom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.newDeviceIdNumericUpDown)).BeginInit();
			this.SuspendLayout();

			// ============================================================================
			// menuStrip1
			// ============================================================================
			this.menuStrip1.BackColor = System.Drawing.SystemColors.ControlLight;
			this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fileToolStripMenuItem, this.settingToolStripMenuItem, this.helpToolStripMenuItem });
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(780, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";

			// fileToolStripMenuItem
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.exitToolStripMenuItem });
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.fileToolStripMenuItem.Text = "File";

			// exitToolStripMenuItem
			this.exitToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(96, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);

			// settingToolStripMenuItem
			this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.deviceDetectionToolStripMenuItem, this.actualCurrentCalibModeToolStripMenuItem, this.allFunctionModeToolStripMenuItem, this.showAdvancedSettingsToolStripMenuItem });
			this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
			this.settingToolStripMenuItem.Size = new System.Drawing.Size(74, 20);
			this.settingToolStripMenuItem.Text = "Settings";

			// deviceDetectionToolStripMenuItem
			this.deviceDetectionToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.deviceDetectionToolStripMenuItem.Name = "deviceDetectionToolStripMenuItem";
			this.deviceDetectionToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
			this.deviceDetectionToolStripMenuItem.Text = "Device detection";
			this.deviceDetectionToolStripMenuItem.Click += new System.EventHandler(this.detectDevicesButton_Click);

			// actualCurrentCalibModeToolStripMenuItem
			this.actualCurrentCalibModeToolStripMenuItem.CheckOnClick = true;
			this.actualCurrentCalibModeToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.actualCurrentCalibModeToolStripMenuItem.Name = "actualCurrentCalibModeToolStripMenuItem";
			this.actualCurrentCalibModeToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
			this.actualCurrentCalibModeToolStripMenuItem.Text = "Actual current - calibration mode";

			// allFunctionModeToolStripMenuItem
			this.allFunctionModeToolStripMenuItem.CheckOnClick = true;
			this.allFunctionModeToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.allFunctionModeToolStripMenuItem.Name = "allFunctionModeToolStripMenuItem";
			this.allFunctionModeToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
			this.allFunctionModeToolStripMenuItem.Text = "All function enabled";

			// showAdvancedSettingsToolStripMenuItem
			this.showAdvancedSettingsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.showAdvancedSettingsToolStripMenuItem.Name = "showAdvancedSettingsToolStripMenuItem";
			this.showAdvancedSettingsToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
			this.showAdvancedSettingsToolStripMenuItem.Text = "Show advanced settings";
			this.showAdvancedSettingsToolStripMenuItem.Click += new System.EventHandler(this.showAdvancedSettingsToolStripMenuItem_Click);

			// helpToolStripMenuItem
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.aboutToolStripMenuItem });
			this.helpToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.helpToolStripMenuItem.Text = "Help";

			// aboutToolStripMenuItem
			this.aboutToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);

			// ============================================================================
			// statusStrip1
			// ============================================================================
			this.statusStrip1.AutoSize = false;
			this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripStatusLabel1, this.deviceToolStripStatusLabel, this.stateToolStripStatusLabel });
			this.statusStrip1.Location = new System.Drawing.Point(0, 652);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(780, 30);
			this.statusStrip1.SizingGrip = false;
			this.statusStrip1.TabIndex = 1;
			this.statusStrip1.Text = "statusStrip1";

			// toolStripStatusLabel1
			this.toolStripStatusLabel1.AutoSize = false;
			this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(100, 25);

			// deviceToolStripStatusLabel
			this.deviceToolStripStatusLabel.BackColor = System.Drawing.Color.Transparent;
			this.deviceToolStripStatusLabel.ForeColor = System.Drawing.Color.Red;
			this.deviceToolStripStatusLabel.Name = "deviceToolStripStatusLabel";
			this.deviceToolStripStatusLabel.Size = new System.Drawing.Size(119, 25);
			this.deviceToolStripStatusLabel.Text = "No device connected";

			// stateToolStripStatusLabel
			this.stateToolStripStatusLabel.AutoSize = false;
			this.stateToolStripStatusLabel.BackColor = System.Drawing.Color.Transparent;
			this.stateToolStripStatusLabel.Name = "stateToolStripStatusLabel";
			this.stateToolStripStatusLabel.Size = new System.Drawing.Size(250, 25);
			this.stateToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			// ============================================================================
			// phase3ActCurrentTextBox
			// ============================================================================
			this.phase3ActCurrentTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.phase3ActCurrentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.phase3ActCurrentTextBox.Location = new System.Drawing.Point(293, 15);
			this.phase3ActCurrentTextBox.Name = "phase3ActCurrentTextBox";
			this.phase3ActCurrentTextBox.ReadOnly = true;
			this.phase3ActCurrentTextBox.Size = new System.Drawing.Size(60, 20);
			this.phase3ActCurrentTextBox.TabIndex = 75;
			this.phase3ActCurrentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			// phase2ActCurrentTextBox
			this.phase2ActCurrentTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.phase2ActCurrentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.phase2ActCurrentTextBox.Location = new System.Drawing.Point(227, 15);
			this.phase2ActCurrentTextBox.Name = "phase2ActCurrentTextBox";
			this.phase2ActCurrentTextBox.ReadOnly = true;
			this.phase2ActCurrentTextBox.Size = new System.Drawing.Size(60, 20);
			this.phase2ActCurrentTextBox.TabIndex = 74;
			this.phase2ActCurrentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			// phase1ActCurrentTextBox
			this.phase1ActCurrentTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.phase1ActCurrentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.phase1ActCurrentTextBox.Location = new System.Drawing.Point(161, 15);
			this.phase1ActCurrentTextBox.Name = "phase1ActCurrentTextBox";
			this.phase1ActCurrentTextBox.ReadOnly = true;
			this.phase1ActCurrentTextBox.Size = new System.Drawing.Size(60, 20);
			this.phase1ActCurrentTextBox.TabIndex = 73;
			this.phase1ActCurrentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			// ============================================================================
			// connectButton
			// ============================================================================
			this.connectButton.BackColor = System.Drawing.Color.WhiteSmoke;
			this.connectButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.connectButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.connectButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.connectButton.Location = new System.Drawing.Point(5, 655);
			this.connectButton.Name = "connectButton";
			this.connectButton.Size = new System.Drawing.Size(90, 23);
			this.connectButton.TabIndex = 18;
			this.connectButton.TabStop = false;
			this.connectButton.Text = "Connect";
			this.connectButton.UseVisualStyleBackColor = false;
			this.connectButton.Click += new System.EventHandler(this.connectButton_Click);

			// ============================================================================
			// deviceInfoDataPanel
			// ============================================================================
			this.deviceInfoDataPanel.Controls.Add(this.acPowerNotDetectedErrorLabel);
			this.deviceInfoDataPanel.Controls.Add(this.capacityExceededLabel);
			this.deviceInfoDataPanel.Controls.Add(this.vehicleConnectedLabel);
			this.deviceInfoDataPanel.Controls.Add(this.chargingSessionLabel);
			this.deviceInfoDataPanel.Controls.Add(this.rcdInfoPanel);
			this.deviceInfoDataPanel.Controls.Add(this.currentPanel);
			this.deviceInfoDataPanel.Controls.Add(this.chargingModeTextBox);
			this.deviceInfoDataPanel.Controls.Add(this.chargingModeLabel);
			this.deviceInfoDataPanel.Controls.Add(this.pictureBox1);
			this.deviceInfoDataPanel.Controls.Add(this.statusQuaredexTextBox);
			this.deviceInfoDataPanel.Controls.Add(this.lumichStatusLabel);
			this.deviceInfoDataPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.deviceInfoDataPanel.Location = new System.Drawing.Point(0, 24);
			this.deviceInfoDataPanel.Name = "deviceInfoDataPanel";
			this.deviceInfoDataPanel.Size = new System.Drawing.Size(780, 169);
			this.deviceInfoDataPanel.TabIndex = 3;

			// acPowerNotDetectedErrorLabel
			this.acPowerNotDetectedErrorLabel.BackColor = System.Drawing.Color.Transparent;
			this.acPowerNotDetectedErrorLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.acPowerNotDetectedErrorLabel.ForeColor = System.Drawing.Color.Red;
			this.acPowerNotDetectedErrorLabel.Location = new System.Drawing.Point(454, 11);
			this.acPowerNotDetectedErrorLabel.Name = "acPowerNotDetectedErrorLabel";
			this.acPowerNotDetectedErrorLabel.Size = new System.Drawing.Size(128, 26);
			this.acPowerNotDetectedErrorLabel.TabIndex = 89;
			this.acPowerNotDetectedErrorLabel.Text = "AC power not detected Cable lock is disabled";
			this.acPowerNotDetectedErrorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.acPowerNotDetectedErrorLabel.Visible = false;

			// capacityExceededLabel
			this.capacityExceededLabel.BackColor = System.Drawing.Color.Transparent;
			this.capacityExceededLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.capacityExceededLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.capacityExceededLabel.ForeColor = System.Drawing.Color.Silver;
			this.capacityExceededLabel.Location = new System.Drawing.Point(332, 64);
			this.capacityExceededLabel.Name = "capacityExceededLabel";
			this.capacityExceededLabel.Size = new System.Drawing.Size(121, 22);
			this.capacityExceededLabel.TabIndex = 82;
			this.capacityExceededLabel.Text = "Capacity exceeded";
			this.capacityExceededLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// vehicleConnectedLabel
			this.vehicleConnectedLabel.BackColor = System.Drawing.Color.Transparent;
			this.vehicleConnectedLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vehicleConnectedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.vehicleConnectedLabel.ForeColor = System.Drawing.Color.Silver;
			this.vehicleConnectedLabel.Location = new System.Drawing.Point(170, 64);
			this.vehicleConnectedLabel.Name = "vehicleConnectedLabel";
			this.vehicleConnectedLabel.Size = new System.Drawing.Size(70, 22);
			this.vehicleConnectedLabel.TabIndex = 83;
			this.vehicleConnectedLabel.Text = "Connected";
			this.vehicleConnectedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// chargingSessionLabel
			this.chargingSessionLabel.BackColor = System.Drawing.Color.Transparent;
			this.chargingSessionLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.chargingSessionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.chargingSessionLabel.ForeColor = System.Drawing.Color.Silver;
			this.chargingSessionLabel.Location = new System.Drawing.Point(239, 64);
			this.chargingSessionLabel.Name = "chargingSessionLabel";
			this.chargingSessionLabel.Size = new System.Drawing.Size(94, 22);
			this.chargingSessionLabel.TabIndex = 88;
			this.chargingSessionLabel.Text = "Active session";
			this.chargingSessionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// rcdInfoPanel
			this.rcdInfoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rcdInfoPanel.Controls.Add(this.numberOfTriesLabel);
			this.rcdInfoPanel.Controls.Add(this.timeToNextTryLabel);
			this.rcdInfoPanel.Controls.Add(this.label5);
			this.rcdInfoPanel.Controls.Add(this.label4);
			this.rcdInfoPanel.Location = new System.Drawing.Point(452, 42);
			this.rcdInfoPanel.Name = "rcdInfoPanel";
			this.rcdInfoPanel.Size = new System.Drawing.Size(130, 44);
			this.rcdInfoPanel.TabIndex = 82;
			this.rcdInfoPanel.Visible = false;

			// numberOfTriesLabel
			this.numberOfTriesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.numberOfTriesLabel.Location = new System.Drawing.Point(94, 21);
			this.numberOfTriesLabel.Name = "numberOfTriesLabel";
			this.numberOfTriesLabel.Size = new System.Drawing.Size(35, 16);
			this.numberOfTriesLabel.TabIndex = 78;

			// timeToNextTryLabel
			this.timeToNextTryLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.timeToNextTryLabel.Location = new System.Drawing.Point(94, 2);
			this.timeToNextTryLabel.Name = "timeToNextTryLabel";
			this.timeToNextTryLabel.Size = new System.Drawing.Size(35, 16);
			this.timeToNextTryLabel.TabIndex = 77;

			// label5
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label5.Location = new System.Drawing.Point(1, 21);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(90, 16);
			this.label5.TabIndex = 76;
			this.label5.Text = "Number of tries:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// label4
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label4.Location = new System.Drawing.Point(1, 2);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(90, 16);
			this.label4.TabIndex = 74;
			this.label4.Text = "Time to next try:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// currentPanel
			this.currentPanel.Controls.Add(this.label14);
			this.currentPanel.Controls.Add(this.label13);
			this.currentPanel.Controls.Add(this.emTotalConsumptiontTextBox);
			this.currentPanel.Controls.Add(this.label10);
			this.currentPanel.Controls.Add(this.emActualCurrentTextBox);
			this.currentPanel.Controls.Add(this.clearTotalCurrentButton);
			this.currentPanel.Controls.Add(this.label9);
			this.currentPanel.Controls.Add(this.phase1TotalCurrentTextBox);
			this.currentPanel.Controls.Add(this.phase2TotalCurrentTextBox);
			this.currentPanel.Controls.Add(this.phase3TotalCurrentTextBox);
			this.currentPanel.Controls.Add(this.currentLabel);
			this.currentPanel.Controls.Add(this.phase1ActCurrentTextBox);
			this.currentPanel.Controls.Add(this.phase2ActCurrentTextBox);
			this.currentPanel.Controls.Add(this.label3);
			this.currentPanel.Controls.Add(this.phase3ActCurrentTextBox);
			this.currentPanel.Controls.Add(this.label2);
			this.currentPanel.Controls.Add(this.label1);
			this.currentPanel.Location = new System.Drawing.Point(9, 97);
			this.currentPanel.Name = "currentPanel";
			this.currentPanel.Size = new System.Drawing.Size(768, 69);
			this.currentPanel.TabIndex = 81;

			// label14
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label14.Location = new System.Drawing.Point(372, 16);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(127, 16);
			this.label14.TabIndex = 88;
			this.label14.Text = "Actual power input:";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// label13
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label13.Location = new System.Drawing.Point(372, 42);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(127, 16);
			this.label13.TabIndex = 87;
			this.label13.Text = "Power consumption:";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// emTotalConsumptiontTextBox
			this.emTotalConsumptiontTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.emTotalConsumptiontTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.emTotalConsumptiontTextBox.Location = new System.Drawing.Point(505, 41);
			this.emTotalConsumptiontTextBox.Name = "emTotalConsumptiontTextBox";
			this.emTotalConsumptiontTextBox.ReadOnly = true;
			this.emTotalConsumptiontTextBox.Size = new System.Drawing.Size(60, 20);
			this.emTotalConsumptiontTextBox.TabIndex = 86;
			this.emTotalConsumptiontTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			// label10
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label10.Location = new System.Drawing.Point(491, 1);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(90, 12);
			this.label10.TabIndex = 85;
			this.label10.Text = "Electric meter";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label10.Visible = false;

			// emActualCurrentTextBox
			this.emActualCurrentTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.emActualCurrentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.emActualCurrentTextBox.Location = new System.Drawing.Point(505, 15);
			this.emActualCurrentTextBox.Name = "emActualCurrentTextBox";
			this.emActualCurrentTextBox.ReadOnly = true;
			this.emActualCurrentTextBox.Size = new System.Drawing.Size(60, 20);
			this.emActualCurrentTextBox.TabIndex = 84;
			this.emActualCurrentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			// clearTotalCurrentButton
			this.clearTotalCurrentButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.clearTotalCurrentButton.Location = new System.Drawing.Point(578, 40);
			this.clearTotalCurrentButton.Name = "clearTotalCurrentButton";
			this.clearTotalCurrentButton.Size = new System.Drawing.Size(44, 21);
			this.clearTotalCurrentButton.TabIndex = 83;
			this.clearTotalCurrentButton.Text = "Clear";
			this.clearTotalCurrentButton.UseVisualStyleBackColor = true;
			this.clearTotalCurrentButton.Click += new System.EventHandler(this.clearTotalCurrentButton_Click);

			// label9
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label9.Location = new System.Drawing.Point(26, 42);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(129, 16);
			this.label9.TabIndex = 82;
			this.label9.Text = "Total current:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// phase1TotalCurrentTextBox
			this.phase1TotalCurrentTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.phase1TotalCurrentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.phase1TotalCurrentTextBox.Location = new System.Drawing.Point(161, 41);
			this.phase1TotalCurrentTextBox.Name = "phase1TotalCurrentTextBox";
			this.phase1TotalCurrentTextBox.ReadOnly = true;
			this.phase1TotalCurrentTextBox.Size = new System.Drawing.Size(60, 20);
			this.phase1TotalCurrentTextBox.TabIndex = 79;
			this.phase1TotalCurrentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			// phase2TotalCurrentTextBox
			this.phase2TotalCurrentTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.phase2TotalCurrentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.phase2TotalCurrentTextBox.Location = new System.Drawing.Point(227, 41);
			this.phase2TotalCurrentTextBox.Name = "phase2TotalCurrentTextBox";
			this.phase2TotalCurrentTextBox.ReadOnly = true;
			this.phase2TotalCurrentTextBox.Size = new System.Drawing.Size(60, 20);
			this.phase2TotalCurrentTextBox.TabIndex = 80;
			this.phase2TotalCurrentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			// phase3TotalCurrentTextBox
			this.phase3TotalCurrentTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.phase3TotalCurrentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.phase3TotalCurrentTextBox.Location = new System.Drawing.Point(293, 41);
			this.phase3TotalCurrentTextBox.Name = "phase3TotalCurrentTextBox";
			this.phase3TotalCurrentTextBox.ReadOnly = true;
			this.phase3TotalCurrentTextBox.Size = new System.Drawing.Size(60, 20);
			this.phase3TotalCurrentTextBox.TabIndex = 81;
			this.phase3TotalCurrentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			// currentLabel
			this.currentLabel.BackColor = System.Drawing.Color.Transparent;
			this.currentLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.currentLabel.Location = new System.Drawing.Point(23, 15);
			this.currentLabel.Name = "currentLabel";
			this.currentLabel.Size = new System.Drawing.Size(132, 16);
			this.currentLabel.TabIndex = 74;
			this.currentLabel.Text = "Actual current:";
			this.currentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// label3
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label3.Location = new System.Drawing.Point(298, 3);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 9);
			this.label3.TabIndex = 78;
			this.label3.Text = "L3";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// label2
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label2.Location = new System.Drawing.Point(232, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 9);
			this.label2.TabIndex = 77;
			this.label2.Text = "L2";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// label1
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label1.Location = new System.Drawing.Point(166, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(50, 9);
			this.label1.TabIndex = 76;
			this.label1.Text = "L1";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// chargingModeTextBox
			this.chargingModeTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.chargingModeTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.chargingModeTextBox.ForeColor = System.Drawing.Color.Black;
			this.chargingModeTextBox.Location = new System.Drawing.Point(170, 13);
			this.chargingModeTextBox.Name = "chargingModeTextBox";
			this.chargingModeTextBox.ReadOnly = true;
			this.chargingModeTextBox.Size = new System.Drawing.Size(283, 23);
			this.chargingModeTextBox.TabIndex = 80;
			this.chargingModeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			// chargingModeLabel
			this.chargingModeLabel.BackColor = System.Drawing.Color.Transparent;
			this.chargingModeLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.chargingModeLabel.Location = new System.Drawing.Point(22, 15);
			this.chargingModeLabel.Name = "chargingModeLabel";
			this.chargingModeLabel.Size = new System.Drawing.Size(142, 16);
			this.chargingModeLabel.TabIndex = 79;
			this.chargingModeLabel.Text = "Charging mode:";
			this.chargingModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// pictureBox1
			this.pictureBox1.ErrorImage = null;
			this.pictureBox1.Image = global::SolveTix.Properties.Resources.Logo_Briletor;
			this.pictureBox1.Location = new System.Drawing.Point(600, 4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(165, 61);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 73;
			this.pictureBox1.TabStop = false;

			// statusQuaredexTextBox
			this.statusQuaredexTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.statusQuaredexTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.statusQuaredexTextBox.ForeColor = System.Drawing.Color.White;
			this.statusQuaredexTextBox.Location = new System.Drawing.Point(170, 42);
			this.statusQuaredexTextBox.Name = "statusQuaredexTextBox";
			this.statusQuaredexTextBox.ReadOnly = true;
			this.statusQuaredexTextBox.Size = new System.Drawing.Size(283, 23);
			this.statusQuaredexTextBox.TabIndex = 62;
			this.statusQuaredexTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			// lumichStatusLabel
			this.lumichStatusLabel.BackColor = System.Drawing.Color.Transparent;
			this.lumichStatusLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lumichStatusLabel.Location = new System.Drawing.Point(22, 45);
			this.lumichStatusLabel.Name = "lumichStatusLabel";
			this.lumichStatusLabel.Size = new System.Drawing.Size(142, 16);
			this.lumichStatusLabel.TabIndex = 60;
			this.lumichStatusLabel.Text = "Status:";
			this.lumichStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// ============================================================================
			// refreshTimer
			// ============================================================================
			this.refreshTimer.Interval = 10;
			this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);

			// ============================================================================
			// toolTip
			// ============================================================================
			this.toolTip.AutomaticDelay = 0;
			this.toolTip.AutoPopDelay = 15000;
			this.toolTip.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.toolTip.InitialDelay = 0;
			this.toolTip.ReshowDelay = 0;

			// ============================================================================
			// circularProgressBar
			// ============================================================================
			this.circularProgressBar.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.Liner;
			this.circularProgressBar.AnimationSpeed = 500;
			this.circularProgressBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.circularProgressBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 72F, System.Drawing.FontStyle.Bold);
			this.circularProgressBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.circularProgressBar.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.circularProgressBar.InnerMargin = 0;
			this.circularProgressBar.InnerWidth = -1;
			this.circularProgressBar.Location = new System.Drawing.Point(746, 654);
			this.circularProgressBar.MarqueeAnimationSpeed = 2000;
			this.circularProgressBar.Name = "circularProgressBar";
			this.circularProgressBar.OuterColor = System.Drawing.Color.Silver;
			this.circularProgressBar.OuterMargin = -3;
			this.circularProgressBar.OuterWidth = 3;
			this.circularProgressBar.ProgressColor = System.Drawing.Color.DodgerBlue;
			this.circularProgressBar.ProgressWidth = 3;
			this.circularProgressBar.SecondaryFont = new System.Drawing.Font("Microsoft Sans Serif", 36F);
			this.circularProgressBar.Size = new System.Drawing.Size(24, 24);
			this.circularProgressBar.StartAngle = 0;
			this.circularProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.circularProgressBar.SubscriptColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(166)))), ((int)(((byte)(166)))));
			this.circularProgressBar.SubscriptMargin = new System.Windows.Forms.Padding(10, -35, 0, 0);
			this.circularProgressBar.SubscriptText = ".23";
			this.circularProgressBar.SuperscriptColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(166)))), ((int)(((byte)(166)))));
			this.circularProgressBar.SuperscriptMargin = new System.Windows.Forms.Padding(10, 35, 0, 0);
			this.circularProgressBar.SuperscriptText = "°C";
			this.circularProgressBar.TabIndex = 59;
			this.circularProgressBar.TextMargin = new System.Windows.Forms.Padding(8, 8, 0, 0);
			this.circularProgressBar.Value = 68;
			this.circularProgressBar.Visible = false;

			// ============================================================================
			// lumichStatusTimer
			// ============================================================================
			this.lumichStatusTimer.Interval = 500;
			this.lumichStatusTimer.Tick += new System.EventHandler(this.lumichStatusTimer_Tick);

			// ============================================================================
			// lumiboxSettingsTabPage
			// ============================================================================
			this.lumiboxSettingsTabPage.Controls.Add(this.terminatorGroupBoxCustom);
			this.lumiboxSettingsTabPage.Controls.Add(this.communicationSettingsGroupBoxCustom);
			this.lumiboxSettingsTabPage.Controls.Add(this.changingDeviceIdGroupBoxCustom);
			this.lumiboxSettingsTabPage.Location = new System.Drawing.Point(4, 25);
			this.lumiboxSettingsTabPage.Name = "lumiboxSettingsTabPage";
			this.lumiboxSettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.lumiboxSettingsTabPage.Size = new System.Drawing.Size(772, 430);
			this.lumiboxSettingsTabPage.TabIndex = 3;
			this.lumiboxSettingsTabPage.Text = "Device";
			this.lumiboxSettingsTabPage.UseVisualStyleBackColor = true;

			// ============================================================================
			// quaredexServiceTabPage
			// ============================================================================
			this.quaredexServiceTabPage.Controls.Add(this.advancedSettingsServiceGroupBoxCustom);
			this.quaredexServiceTabPage.Controls.Add(this.groupBoxCustom1);
			this.quaredexServiceTabPage.Controls.Add(this.testFunkctionsPrisaLinCHGroupBoxCustom);
			this.quaredexServiceTabPage.Controls.Add(this.quaredexCalibrationGroupBoxCustom);
			this.quaredexServiceTabPage.Location = new System.Drawing.Point(4, 25);
			this.quaredexServiceTabPage.Name = "quaredexServiceTabPage";
			this.quaredexServiceTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.quaredexServiceTabPage.Size = new System.Drawing.Size(772, 430);
			this.quaredexServiceTabPage.TabIndex = 10;
			this.quaredexServiceTabPage.Text = "Service";
			this.quaredexServiceTabPage.UseVisualStyleBackColor = true;

			// ============================================================================
			// getParametersFromQuaredexButton
			// ============================================================================
			this.getParametersFromQuaredexButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.getParametersFromQuaredexButton.Location = new System.Drawing.Point(599, 205);
			this.getParametersFromQuaredexButton.Name = "getParametersFromQuaredexButton";
			this.getParametersFromQuaredexButton.Size = new System.Drawing.Size(156, 25);
			this.getParametersFromQuaredexButton.TabIndex = 66;
			this.getParametersFromQuaredexButton.Text = "Get parameters";
			this.getParametersFromQuaredexButton.UseVisualStyleBackColor = true;
			this.getParametersFromQuaredexButton.Click += new System.EventHandler(this.getParametersFromQuaredexButton_Click);

			// ============================================================================
			// quaredexTabPage
			// ============================================================================
			this.quaredexTabPage.Controls.Add(this.controlFunctionGroupBoxCustom);
			this.quaredexTabPage.Controls.Add(this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom);
			this.quaredexTabPage.Controls.Add(this.enabledDisableVehicleChargingGroupBoxCustom);
			this.quaredexTabPage.Controls.Add(this.setOverallMaximalCurrentGroupBoxCustom);
			this.quaredexTabPage.Controls.Add(this.asynchroReceivedDataGroupBoxCustom);
			this.quaredexTabPage.Controls.Add(this.getParametersFromQuaredexButton);
			this.quaredexTabPage.Location = new System.Drawing.Point(4, 25);
			this.quaredexTabPage.Name = "quaredexTabPage";
			this.quaredexTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.quaredexTabPage.Size = new System.Drawing.Size(772, 430);
			this.quaredexTabPage.TabIndex = 7;
			this.quaredexTabPage.Text = "QuareDex";
			this.quaredexTabPage.UseVisualStyleBackColor = true;

			// ============================================================================
			// mainTabControl
			// ============================================================================
			this.mainTabControl.Controls.Add(this.quaredexTabPage);
			this.mainTabControl.Controls.Add(this.advancedSettingsTabPage);
			this.mainTabControl.Controls.Add(this.quaredexServiceTabPage);
			this.mainTabControl.Controls.Add(this.lumiboxSettingsTabPage);
			this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainTabControl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.mainTabControl.Location = new System.Drawing.Point(0, 193);
			this.mainTabControl.Name = "mainTabControl";
			this.mainTabControl.SelectedIndex = 0;
			this.mainTabControl.Size = new System.Drawing.Size(780, 459);
			this.mainTabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.mainTabControl.TabIndex = 2;

			// ============================================================================
			// advancedSettingsTabPage
			// ============================================================================
			this.advancedSettingsTabPage.Controls.Add(this.advancedSettingsGroupBoxCustom);
			this.advancedSettingsTabPage.Controls.Add(this.rfidWhitelistGroupBoxCustom);
			this.advancedSettingsTabPage.Location = new System.Drawing.Point(4, 25);
			this.advancedSettingsTabPage.Name = "advancedSettingsTabPage";
			this.advancedSettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.advancedSettingsTabPage.Size = new System.Drawing.Size(772, 430);
			this.advancedSettingsTabPage.TabIndex = 11;
			this.advancedSettingsTabPage.Text = "Advanced settings";
			this.advancedSettingsTabPage.UseVisualStyleBackColor = true;

			// ============================================================================
			// controlFunctionGroupBoxCustom
			// ============================================================================
			this.controlFunctionGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
			this.controlFunctionGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
			this.controlFunctionGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
			this.controlFunctionGroupBoxCustom.BorderRadius = 5;
			this.controlFunctionGroupBoxCustom.Controls.Add(this.endChargingSessionButton);
			this.controlFunctionGroupBoxCustom.Controls.Add(this.resumeChargingButton);
			this.controlFunctionGroupBoxCustom.Controls.Add(this.stopChargingButton);
			this.controlFunctionGroupBoxCustom.Controls.Add(this.unlockConnectorButton);
			this.controlFunctionGroupBoxCustom.DisabledByFirmware = false;
			this.controlFunctionGroupBoxCustom.Firmware = "2.14";
			this.controlFunctionGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.controlFunctionGroupBoxCustom.Location = new System.Drawing.Point(589, 10);
			this.controlFunctionGroupBoxCustom.Name = "controlFunctionGroupBoxCustom";
			this.controlFunctionGroupBoxCustom.Size = new System.Drawing.Size(175, 180);
			this.controlFunctionGroupBoxCustom.TabIndex = 73;
			this.controlFunctionGroupBoxCustom.TabStop = false;
			this.controlFunctionGroupBoxCustom.Text = "Control functions";

			// endChargingSessionButton
			this.endChargingSessionButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.endChargingSessionButton.Location = new System.Drawing.Point(28, 98);
			this.endChargingSessionButton.Name = "endChargingSessionButton";
			this.endChargingSessionButton.Size = new System.Drawing.Size(120, 25);
			this.endChargingSessionButton.TabIndex = 72;
			this.endChargingSessionButton.Text = "End session";
			this.endChargingSessionButton.UseVisualStyleBackColor = true;
			this.endChargingSessionButton.Click += new System.EventHandler(this.endSessionButton_Click);

			// resumeChargingButton
			this.resumeChargingButton.Enabled = false;
			this.resumeChargingButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.resumeChargingButton.Location = new System.Drawing.Point(28, 63);
			this.resumeChargingButton.Name = "resumeChargingButton";
			this.resumeChargingButton.Size = new System.Drawing.Size(120, 25);
			this.resumeChargingButton.TabIndex = 71;
			this.resumeChargingButton.Text = "Resume charging";
			this.resumeChargingButton.UseVisualStyleBackColor = true;
			this.resumeChargingButton.Click += new System.EventHandler(this.resumeCharging_Click);

			// stopChargingButton
			this.stopChargingButton.Enabled = false;
			this.stopChargingButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.stopChargingButton.Location = new System.Drawing.Point(28, 28);
			this.stopChargingButton.Name = "stopChargingButton";
			this.stopChargingButton.Size = new System.Drawing.Size(120, 25);
			this.stopChargingButton.TabIndex = 69;
			this.stopChargingButton.Text = "Stop charging";
			this.stopChargingButton.UseVisualStyleBackColor = true;
			this.stopChargingButton.Click += new System.EventHandler(this.stopChargingButton_Click);

			// unlockConnectorButton
			this.unlockConnectorButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.unlockConnectorButton.Location = new System.Drawing.Point(28, 141);
			this.unlockConnectorButton.Name = "unlockConnectorButton";
			this.unlockConnectorButton.Size = new System.Drawing.Size(122, 25);
			this.unlockConnectorButton.TabIndex = 70;
			this.unlockConnectorButton.Text = "Unlock connector";
			this.unlockConnectorButton.UseVisualStyleBackColor = true;
			this.unlockConnectorButton.Click += new System.EventHandler(this.unlockConnectorButton_Click);

			// ============================================================================
			// currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom
			// ============================================================================
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.BorderRadius = 5;
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.Controls.Add(this.authoriseInCurrentCapacityExceededButton);
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.Controls.Add(this.currentCapacityAvailableButton);
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.Controls.Add(this.currentCapacityExceededButton);
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.DisabledByFirmware = false;
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.Firmware = "2.14";
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.Location = new System.Drawing.Point(189, 116);
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.Name = "currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom";
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.Size = new System.Drawing.Size(394, 74);
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.TabIndex = 72;
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.TabStop = false;
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.Text = "Current capacity exceeded";

			// authoriseInCurrentCapacityExceededButton
			this.authoriseInCurrentCapacityExceededButton.Enabled = false;
			this.authoriseInCurrentCapacityExceededButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.authoriseInCurrentCapacityExceededButton.Location = new System.Drawing.Point(282, 27);
			this.authoriseInCurrentCapacityExceededButton.Name = "authoriseInCurrentCapacityExceededButton";
			this.authoriseInCurrentCapacityExceededButton.Size = new System.Drawing.Size(100, 25);
			this.authoriseInCurrentCapacityExceededButton.TabIndex = 73;
			this.authoriseInCurrentCapacityExceededButton.Text = "Authorise";
			this.authoriseInCurrentCapacityExceededButton.UseVisualStyleBackColor = true;
			this.authoriseInCurrentCapacityExceededButton.Click += new System.EventHandler(this.authoriseInCurrentCapacityExceededButton_Click);

			// currentCapacityAvailableButton
			this.currentCapacityAvailableButton.Enabled = false;
			this.currentCapacityAvailableButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.currentCapacityAvailableButton.Location = new System.Drawing.Point(147, 27);
			this.currentCapacityAvailableButton.Name = "currentCapacityAvailableButton";
			this.currentCapacityAvailableButton.Size = new System.Drawing.Size(130, 25);
			this.currentCapacityAvailableButton.TabIndex = 72;
			this.currentCapacityAvailableButton.Text = "Current available";
			this.currentCapacityAvailableButton.UseVisualStyleBackColor = true;
			this.currentCapacityAvailableButton.Click += new System.EventHandler(this.currentCapacityAvailableButton_Click);

			// currentCapacityExceededButton
			this.currentCapacityExceededButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.currentCapacityExceededButton.Location = new System.Drawing.Point(12, 27);
			this.currentCapacityExceededButton.Name = "currentCapacityExceededButton";
			this.currentCapacityExceededButton.Size = new System.Drawing.Size(130, 25);
			this.currentCapacityExceededButton.TabIndex = 71;
			this.currentCapacityExceededButton.Text = "Capacity exceeded";
			this.currentCapacityExceededButton.UseVisualStyleBackColor = true;
			this.currentCapacityExceededButton.Click += new System.EventHandler(this.currentCapacityExceededButton_Click);

			// ============================================================================
			// enabledDisableVehicleChargingGroupBoxCustom
			// ============================================================================
			this.enabledDisableVehicleChargingGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
			this.enabledDisableVehicleChargingGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
			this.enabledDisableVehicleChargingGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
			this.enabledDisableVehicleChargingGroupBoxCustom.BorderRadius = 5;
			this.enabledDisableVehicleChargingGroupBoxCustom.Controls.Add(this.authorisationControllerModeButton);
			this.enabledDisableVehicleChargingGroupBoxCustom.Controls.Add(this.disableVehicleChargingButton);
			this.enabledDisableVehicleChargingGroupBoxCustom.Controls.Add(this.standaloneVehicleChargingModeButton);
			this.enabledDisableVehicleChargingGroupBoxCustom.Controls.Add(this.controllerVehicleChargingModeButton);
			this.enabledDisableVehicleChargingGroupBoxCustom.DisabledByFirmware = false;
			this.enabledDisableVehicleChargingGroupBoxCustom.Firmware = "2.14";
			this.enabledDisableVehicleChargingGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.enabledDisableVehicleChargingGroupBoxCustom.Location = new System.Drawing.Point(8, 10);
			this.enabledDisableVehicleChargingGroupBoxCustom.Name = "enabledDisableVehicleChargingGroupBoxCustom";
			this.enabledDisableVehicleChargingGroupBoxCustom.Size = new System.Drawing.Size(175, 180);
			this.enabledDisableVehicleChargingGroupBoxCustom.TabIndex = 63;
			this.enabledDisableVehicleChargingGroupBoxCustom.TabStop = false;
			this.enabledDisableVehicleChargingGroupBoxCustom.Text = "Set charging mode";

			// authorisationControllerModeButton
			this.authorisationControllerModeButton.Enabled = false;
			this.authorisationControllerModeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.authorisationControllerModeButton.Location = new System.Drawing.Point(18, 28);
			this.authorisationControllerModeButton.Name = "authorisationControllerModeButton";
			this.authorisationControllerModeButton.Size = new System.Drawing.Size(140, 36);
			this.authorisationControllerModeButton.TabIndex = 71;
			this.authorisationControllerModeButton.Text = "Authorisation controller mode";
			this.authorisationControllerModeButton.UseVisualStyleBackColor = true;
			this.authorisationControllerModeButton.Click += new System.EventHandler(this.authorisationControllerVehicleChargingModeButton_Click);

			// disableVehicleChargingButton
			this.disableVehicleChargingButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.disableVehicleChargingButton.Location = new System.Drawing.Point(10, 141);
			this.disableVehicleChargingButton.Name = "disableVehicleChargingButton";
			this.disableVehicleChargingButton.Size = new System.Drawing.Size(156, 25);
			this.disableVehicleChargingButton.TabIndex = 68;
			this.disableVehicleChargingButton.Text = "Disable QuareDex";
			this.disableVehicleChargingButton.UseVisualStyleBackColor = true;
			this.disableVehicleChargingButton.Click += new System.EventHandler(this.disableChargingButton_Click);

			// standaloneVehicleChargingModeButton
			this.standaloneVehicleChargingModeButton.Enabled = false;
			this.standaloneVehicleChargingModeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.standaloneVehicleChargingModeButton.Location = new System.Drawing.Point(18, 101);
			this.standaloneVehicleChargingModeButton.Name = "standaloneVehicleChargingModeButton";
			this.standaloneVehicleChargingModeButton.Size = new System.Drawing.Size(140, 25);
			this.standaloneVehicleChargingModeButton.TabIndex = 70;
			this.standaloneVehicleChargingModeButton.Text = "Stand-alone mode";
			this.standaloneVehicleChargingModeButton.UseVisualStyleBackColor = true;
			this.standaloneVehicleChargingModeButton.Click += new System.EventHandler(this.standaloneVehicleChargingModeButton_Click);

			// controllerVehicleChargingModeButton
			this.controllerVehicleChargingModeButton.Enabled = false;
			this.controllerVehicleChargingModeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.controllerVehicleChargingModeButton.Location = new System.Drawing.Point(18, 70);
			this.controllerVehicleChargingModeButton.Name = "controllerVehicleChargingModeButton";
			this.controllerVehicleChargingModeButton.Size = new System.Drawing.Size(140, 25);
			this.controllerVehicleChargingModeButton.TabIndex = 69;
			this.controllerVehicleChargingModeButton.Text = "Controller mode";
			this.controllerVehicleChargingModeButton.UseVisualStyleBackColor = true;
			this.controllerVehicleChargingModeButton.Click += new System.EventHandler(this.controllerVehicleChargingModeButton_Click);

			// ============================================================================
			// setOverallMaximalCurrentGroupBoxCustom
			// ============================================================================
			this.setOverallMaximalCurrentGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
			this.setOverallMaximalCurrentGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
			this.setOverallMaximalCurrentGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
			this.setOverallMaximalCurrentGroupBoxCustom.BorderRadius = 5;
			this.setOverallMaximalCurrentGroupBoxCustom.Controls.Add(this.setOverallMaximalCurrentButton);
			this.setOverallMaximalCurrentGroupBoxCustom.Controls.Add(this.overallMaximalCurrentLabel);
			this.setOverallMaximalCurrentGroupBoxCustom.Controls.Add(this.setActualChargingCurrentButton);
			this.setOverallMaximalCurrentGroupBoxCustom.Controls.Add(this.overallMaximalCurrentNumericUpDown);
			this.setOverallMaximalCurrentGroupBoxCustom.Controls.Add(this.setActualChargingCurrentTrackBar);
			this.setOverallMaximalCurrentGroupBoxCustom.Controls.Add(this.actualMaximalCurrentLabel);
			this.setOverallMaximalCurrentGroupBoxCustom.Controls.Add(this.setOverallMaximalCurrentTrackBar);
			this.setOverallMaximalCurrentGroupBoxCustom.Controls.Add(this.actualChargingCurrentNumericUpDown);
			this.setOverallMaximalCurrentGroupBoxCustom.DisabledByFirmware = false;
			this.setOverallMaximalCurrentGroupBoxCustom.Firmware = "2.14";
			this.setOverallMaximalCurrentGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.setOverallMaximalCurrentGroupBoxCustom.Location = new System.Drawing.Point(189, 10);
			this.setOverallMaximalCurrentGroupBoxCustom.Name = "setOverallMaximalCurrentGroupBoxCustom";
			this.setOverallMaximalCurrentGroupBoxCustom.Size = new System.Drawing.Size(394, 100);
			this.setOverallMaximalCurrentGroupBoxCustom.TabIndex = 59;
			this.setOverallMaximalCurrentGroupBoxCustom.TabStop = false;
			this.setOverallMaximalCurrentGroupBoxCustom.Text = "Set charging current";

			// setOverallMaximalCurrentButton
			this.setOverallMaximalCurrentButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setOverallMaximalCurrentButton.Location = new System.Drawing.Point(302, 24);
			this.setOverallMaximalCurrentButton.Name = "setOverallMaximalCurrentButton";
			this.setOverallMaximalCurrentButton.Size = new System.Drawing.Size(80, 25);
			this.setOverallMaximalCurrentButton.TabIndex = 58;
			this.setOverallMaximalCurrentButton.Text = "Set";
			this.setOverallMaximalCurrentButton.UseVisualStyleBackColor = true;
			this.setOverallMaximalCurrentButton.Click += new System.EventHandler(this.setOverallMaximalCurrentButton_Click);

			// overallMaximalCurrentLabel
			this.overallMaximalCurrentLabel.BackColor = System.Drawing.Color.Transparent;
			this.overallMaximalCurrentLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.overallMaximalCurrentLabel.Location = new System.Drawing.Point(4, 28);
			this.overallMaximalCurrentLabel.Name = "overallMaximalCurrentLabel";
			this.overallMaximalCurrentLabel.Size = new System.Drawing.Size(130, 16);
			this.overallMaximalCurrentLabel.TabIndex = 57;
			this.overallMaximalCurrentLabel.Text = "Maximal current [A]:";
			this.overallMaximalCurrentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// setActualChargingCurrentButton
			this.setActualChargingCurrentButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setActualChargingCurrentButton.Location = new System.Drawing.Point(302, 58);
			this.setActualChargingCurrentButton.Name = "setActualChargingCurrentButton";
			this.setActualChargingCurrentButton.Size = new System.Drawing.Size(80, 25);
			this.setActualChargingCurrentButton.TabIndex = 58;
			this.setActualChargingCurrentButton.Text = "Set";
			this.setActualChargingCurrentButton.UseVisualStyleBackColor = true;
			this.setActualChargingCurrentButton.Click += new System.EventHandler(this.setActualMaximalCurrentButton_Click);

			// overallMaximalCurrentNumericUpDown
			this.overallMaximalCurrentNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.overallMaximalCurrentNumericUpDown.Location = new System.Drawing.Point(140, 27);
			this.overallMaximalCurrentNumericUpDown.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
			this.overallMaximalCurrentNumericUpDown.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
			this.overallMaximalCurrentNumericUpDown.Name = "overallMaximalCurrentNumericUpDown";
			this.overallMaximalCurrentNumericUpDown.Size = new System.Drawing.Size(40, 22);
			this.overallMaximalCurrentNumericUpDown.TabIndex = 56;
			this.overallMaximalCurrentNumericUpDown.Value = new decimal(new int[] { 16, 0, 0, 0 });
			this.overallMaximalCurrentNumericUpDown.ValueChanged += new System.EventHandler(this.overallMaximalCurrentNumericUpDown_ValueChanged);

			// setActualChargingCurrentTrackBar
			this.setActualChargingCurrentTrackBar.AutoSize = false;
			this.setActualChargingCurrentTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.setActualChargingCurrentTrackBar.Location = new System.Drawing.Point(189, 57);
			this.setActualChargingCurrentTrackBar.Maximum = 80;
			this.setActualChargingCurrentTrackBar.Minimum = 6;
			this.setActualChargingCurrentTrackBar.Name = "setActualChargingCurrentTrackBar";
			this.setActualChargingCurrentTrackBar.Size = new System.Drawing.Size(110, 35);
			this.setActualChargingCurrentTrackBar.TabIndex = 55;
			this.setActualChargingCurrentTrackBar.TickFrequency = 10;
			this.setActualChargingCurrentTrackBar.Value = 6;
			this.setActualChargingCurrentTrackBar.Scroll += new System.EventHandler(this.setActualMaximalCurrentTrackBar_Scroll);
			this.setActualChargingCurrentTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.setActualMaximalCurrentTrackBar_MouseUp);

			// actualMaximalCurrentLabel
			this.actualMaximalCurrentLabel.BackColor = System.Drawing.Color.Transparent;
			this.actualMaximalCurrentLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.actualMaximalCurrentLabel.Location = new System.Drawing.Point(14, 58);
			this.actualMaximalCurrentLabel.Name = "actualMaximalCurrentLabel";
			this.actualMaximalCurrentLabel.Size = new System.Drawing.Size(120, 16);
			this.actualMaximalCurrentLabel.TabIndex = 57;
			this.actualMaximalCurrentLabel.Text = "Actual current [A]:";
			this.actualMaximalCurrentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// setOverallMaximalCurrentTrackBar
			this.setOverallMaximalCurrentTrackBar.AutoSize = false;
			this.setOverallMaximalCurrentTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.setOverallMaximalCurrentTrackBar.Location = new System.Drawing.Point(189, 24);
			this.setOverallMaximalCurrentTrackBar.Maximum = 80;
			this.setOverallMaximalCurrentTrackBar.Minimum = 6;
			this.setOverallMaximalCurrentTrackBar.Name = "setOverallMaximalCurrentTrackBar";
			this.setOverallMaximalCurrentTrackBar.Size = new System.Drawing.Size(110, 35);
			this.setOverallMaximalCurrentTrackBar.TabIndex = 55;
			this.setOverallMaximalCurrentTrackBar.TickFrequency = 10;
			this.setOverallMaximalCurrentTrackBar.Value = 16;
			this.setOverallMaximalCurrentTrackBar.Scroll += new System.EventHandler(this.setOverallMaximalCurrentTrackBar_Scroll);
			this.setOverallMaximalCurrentTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.setOverallMaximalCurrentTrackBar_MouseUp);

			// actualChargingCurrentNumericUpDown
			this.actualChargingCurrentNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.actualChargingCurrentNumericUpDown.Location = new System.Drawing.Point(140, 58);
			this.actualChargingCurrentNumericUpDown.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
			this.actualChargingCurrentNumericUpDown.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
			this.actualChargingCurrentNumericUpDown.Name = "actualChargingCurrentNumericUpDown";
			this.actualChargingCurrentNumericUpDown.Size = new System.Drawing.Size(40, 22);
			this.actualChargingCurrentNumericUpDown.TabIndex = 56;
			this.actualChargingCurrentNumericUpDown.Value = new decimal(new int[] { 6, 0, 0, 0 });
			this.actualChargingCurrentNumericUpDown.ValueChanged += new System.EventHandler(this.actualMaximalCurrentNumericUpDown_ValueChanged);

			// ============================================================================
			// asynchroReceivedDataGroupBoxCustom
			// ============================================================================
			this.asynchroReceivedDataGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
			this.asynchroReceivedDataGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
			this.asynchroReceivedDataGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
			this.asynchroReceivedDataGroupBoxCustom.BorderRadius = 5;
			this.asynchroReceivedDataGroupBoxCustom.Controls.Add(this.clearAsynchroRichTextBoxButton);
			this.asynchroReceivedDataGroupBoxCustom.Controls.Add(this.label85);
			this.asynchroReceivedDataGroupBoxCustom.Controls.Add(this.authoriseChargingCurrentNumericUpDown);
			this.asynchroReceivedDataGroupBoxCustom.Controls.Add(this.refuseButton);
			this.asynchroReceivedDataGroupBoxCustom.Controls.Add(this.authoriseButton);
			this.asynchroReceivedDataGroupBoxCustom.Controls.Add(this.rfidTextBox);
			this.asynchroReceivedDataGroupBoxCustom.Controls.Add(this.label84);
			this.asynchroReceivedDataGroupBoxCustom.Controls.Add(this.rfidReceivedDataRichTextBox);
			this.asynchroReceivedDataGroupBoxCustom.DisabledByFirmware = false;
			this.asynchroReceivedDataGroupBoxCustom.Firmware = "2.14";
			this.asynchroReceivedDataGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.asynchroReceivedDataGroupBoxCustom.Location = new System.Drawing.Point(8, 196);
			this.asynchroReceivedDataGroupBoxCustom.Name = "asynchroReceivedDataGroupBoxCustom";
			this.asynchroReceivedDataGroupBoxCustom.Size = new System.Drawing.Size(575, 225);
			this.asynchroReceivedDataGroupBoxCustom.TabIndex = 57;
			this.asynchroReceivedDataGroupBoxCustom.TabStop = false;
			this.asynchroReceivedDataGroupBoxCustom.Text = "Authorisation";

			// clearAsynchroRichTextBoxButton
			this.clearAsynchroRichTextBoxButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.clearAsynchroRichTextBoxButton.Location = new System.Drawing.Point(482, 66);
			this.clearAsynchroRichTextBoxButton.Name = "clearAsynchroRichTextBoxButton";
			this.clearAsynchroRichTextBoxButton.Size = new System.Drawing.Size(80, 21);
			this.clearAsynchroRichTextBoxButton.TabIndex = 60;
			this.clearAsynchroRichTextBoxButton.Text = "Clear data";
			this.clearAsynchroRichTextBoxButton.UseVisualStyleBackColor = true;
			this.clearAsynchroRichTextBoxButton.Click += new System.EventHandler(this.clearAsynchroRichTextBoxButton_Click);

			// label85
			this.label85.BackColor = System.Drawing.Color.Transparent;
			this.label85.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label85.Location = new System.Drawing.Point(339, 26);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(134, 16);
			this.label85.TabIndex = 86;
			this.label85.Text = "Charging current [A]:";
			this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// authoriseChargingCurrentNumericUpDown
			this.authoriseChargingCurrentNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.authoriseChargingCurrentNumericUpDown.Location = new System.Drawing.Point(479, 25);
			this.authoriseChargingCurrentNumericUpDown.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
			this.authoriseChargingCurrentNumericUpDown.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
			this.authoriseChargingCurrentNumericUpDown.Name = "authoriseChargingCurrentNumericUpDown";
			this.authoriseChargingCurrentNumericUpDown.Size = new System.Drawing.Size(80, 22);
			this.authoriseChargingCurrentNumericUpDown.TabIndex = 85;
			this.authoriseChargingCurrentNumericUpDown.Value = new decimal(new int[] { 6, 0, 0, 0 });

			// refuseButton
			this.refuseButton.Enabled = false;
			this.refuseButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.refuseButton.Location = new System.Drawing.Point(253, 53);
			this.refuseButton.Name = "refuseButton";
			this.refuseButton.Size = new System.Drawing.Size(80, 25);
			this.refuseButton.TabIndex = 84;
			this.refuseButton.Text = "Refuse";
			this.refuseButton.UseVisualStyleBackColor = true;
			this.refuseButton.Click += new System.EventHandler(this.refuseButton_Click);

			// authoriseButton
			this.authoriseButton.Enabled = false;
			this.authoriseButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.authoriseButton.Location = new System.Drawing.Point(253, 22);
			this.authoriseButton.Name = "authoriseButton";
			this.authoriseButton.Size = new System.Drawing.Size(80, 25);
			this.authoriseButton.TabIndex = 83;
			this.authoriseButton.Text = "Authorise";
			this.authoriseButton.UseVisualStyleBackColor = true;
			this.authoriseButton.Click += new System.EventHandler(this.authoriseButton_Click);

			// rfidTextBox
			this.rfidTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.rfidTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.rfidTextBox.ForeColor = System.Drawing.Color.Black;
			this.rfidTextBox.Location = new System.Drawing.Point(147, 23);
			this.rfidTextBox.Name = "rfidTextBox";
			this.rfidTextBox.ReadOnly = true;
			this.rfidTextBox.Size = new System.Drawing.Size(100, 22);
			this.rfidTextBox.TabIndex = 82;

			// label84
			this.label84.BackColor = System.Drawing.Color.Transparent;
			this.label84.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label84.Location = new System.Drawing.Point(48, 26);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(93, 16);
			this.label84.TabIndex = 81;
			this.label84.Text = "User's card ID:";
			this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// rfidReceivedDataRichTextBox
			this.rfidReceivedDataRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rfidReceivedDataRichTextBox.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.rfidReceivedDataRichTextBox.HideSelection = false;
			this.rfidReceivedDataRichTextBox.Location = new System.Drawing.Point(9, 89);
			this.rfidReceivedDataRichTextBox.Name = "rfidReceivedDataRichTextBox";
			this.rfidReceivedDataRichTextBox.ReadOnly = true;
			this.rfidReceivedDataRichTextBox.Size = new System.Drawing.Size(554, 130);
			this.rfidReceivedDataRichTextBox.TabIndex = 78;
			this.rfidReceivedDataRichTextBox.Text = "";
			this.rfidReceivedDataRichTextBox.WordWrap = false;
			this.rfidReceivedDataRichTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.asynchroReceivedDataRichTextBox_MouseDown);

			// ============================================================================
			// advancedSettingsGroupBoxCustom
			// ============================================================================
			this.advancedSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
			this.advancedSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
			this.advancedSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
			this.advancedSettingsGroupBoxCustom.BorderRadius = 5;
			this.advancedSettingsGroupBoxCustom.Controls.Add(this.label18);
			this.advancedSettingsGroupBoxCustom.Controls.Add(this.setPulseCountButton);
			this.advancedSettingsGroupBoxCustom.Controls.Add(this.pulseCountNumericUpDown);
			this.advancedSettingsGroupBoxCustom.Controls.Add(this.panel3);
			this.advancedSettingsGroupBoxCustom.Controls.Add(this.setRFIDAuthorisationTimeoutButton);
			this.advancedSettingsGroupBoxCustom.Controls.Add(this.label12);
			this.advancedSettingsGroupBoxCustom.Controls.Add(this.label19);
			this.advancedSettingsGroupBoxCustom.Controls.Add(this.label41);
			this.advancedSettingsGroupBoxCustom.Controls.Add(this.label11);
			this.advancedSettingsGroupBoxCustom.Controls.Add(this.setLockModebutton);
			this.advancedSettingsGroupBoxCustom.Controls.Add(this.rfidAuthorisationTimeoutNumericUpDown);
			this.advancedSettingsGroupBoxCustom.Controls.Add(this.setPeriodForAveragingButton);
			this.advancedSettingsGroupBoxCustom.Controls.Add(this.panel4);
			this.advancedSettingsGroupBoxCustom.Controls.Add(this.periodForAveragingNumericUpDown);
			this.advancedSettingsGroupBoxCustom.Controls.Add(this.setLEDPolarityButton);
			this.advancedSettingsGroupBoxCustom.DisabledByFirmware = false;
			this.advancedSettingsGroupBoxCustom.Firmware = "2.14";
			this.advancedSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.advancedSettingsGroupBoxCustom.Location = new System.Drawing.Point(8, 10);
			this.advancedSettingsGroupBoxCustom.Name = "advancedSettingsGroupBoxCustom";
			this.advancedSettingsGroupBoxCustom.Size = new System.Drawing.Size(424, 187);
			this.advancedSettingsGroupBoxCustom.TabIndex = 101;
			this.advancedSettingsGroupBoxCustom.TabStop = false;
			this.advancedSettingsGroupBoxCustom.Text = "Advanced settings";

			// label18
			this.label18.BackColor = System.Drawing.Color.Transparent;
			this.label18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label18.Location = new System.Drawing.Point(34, 26);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(174, 16);
			this.label18.TabIndex = 85;
			this.label18.Text = "Lock mode:";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// setPulseCountButton
			this.setPulseCountButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setPulseCountButton.Location = new System.Drawing.Point(344, 115);
			this.setPulseCountButton.Name = "setPulseCountButton";
			this.setPulseCountButton.Size = new System.Drawing.Size(60, 25);
			this.setPulseCountButton.TabIndex = 59;
			this.setPulseCountButton.Text = "Set";
			this.setPulseCountButton.UseVisualStyleBackColor = true;
			this.setPulseCountButton.Click += new System.EventHandler(this.setPulseCountButton_Click);

			// pulseCountNumericUpDown
			this.pulseCountNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.pulseCountNumericUpDown.Location = new System.Drawing.Point(275, 118);
			this.pulseCountNumericUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			this.pulseCountNumericUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.pulseCountNumericUpDown.Name = "pulseCountNumericUpDown";
			this.pulseCountNumericUpDown.Size = new System.Drawing.Size(60, 22);
			this.pulseCountNumericUpDown.TabIndex = 60;
			this.pulseCountNumericUpDown.Value = new decimal(new int[] { 3200, 0, 0, 0 });

			// panel3
			this.panel3.Controls.Add(this.lockModeStateRadioButton);
			this.panel3.Controls.Add(this.lockModeImpulseRadioButton);
			this.panel3.Location = new System.Drawing.Point(210, 23);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(128, 22);
			this.panel3.TabIndex = 84;
			// lockModeStateRadioButton
			this.lockModeStateRadioButton.AutoSize = true;
			this.lockModeStateRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.lockModeStateRadioButton.Location = new System.Drawing.Point(2, 1);
			this.lockModeStateRadioButton.Name = "lockModeStateRadioButton";
			this.lockModeStateRadioButton.Size = new System.Drawing.Size(54, 20);
			this.lockModeStateRadioButton.TabIndex = 66;
			this.lockModeStateRadioButton.Text = "state";
			this.lockModeStateRadioButton.UseVisualStyleBackColor = true;

			// lockModeImpulseRadioButton
			this.lockModeImpulseRadioButton.AutoSize = true;
			this.lockModeImpulseRadioButton.Checked = true;
			this.lockModeImpulseRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.lockModeImpulseRadioButton.Location = new System.Drawing.Point(57, 1);
			this.lockModeImpulseRadioButton.Name = "lockModeImpulseRadioButton";
			this.lockModeImpulseRadioButton.Size = new System.Drawing.Size(70, 20);
			this.lockModeImpulseRadioButton.TabIndex = 65;
			this.lockModeImpulseRadioButton.TabStop = true;
			this.lockModeImpulseRadioButton.Text = "impulse";
			this.lockModeImpulseRadioButton.UseVisualStyleBackColor = true;

			// setRFIDAuthorisationTimeoutButton
			this.setRFIDAuthorisationTimeoutButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setRFIDAuthorisationTimeoutButton.Location = new System.Drawing.Point(344, 84);
			this.setRFIDAuthorisationTimeoutButton.Name = "setRFIDAuthorisationTimeoutButton";
			this.setRFIDAuthorisationTimeoutButton.Size = new System.Drawing.Size(60, 25);
			this.setRFIDAuthorisationTimeoutButton.TabIndex = 59;
			this.setRFIDAuthorisationTimeoutButton.Text = "Set";
			this.setRFIDAuthorisationTimeoutButton.UseVisualStyleBackColor = true;
			this.setRFIDAuthorisationTimeoutButton.Click += new System.EventHandler(this.setRFIDAuthorisationTimeoutButton_Click);

			// label12
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label12.Location = new System.Drawing.Point(-5, 149);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(274, 16);
			this.label12.TabIndex = 64;
			this.label12.Text = "Period for actual power input averaging [s]:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// label19
			this.label19.BackColor = System.Drawing.Color.Transparent;
			this.label19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label19.Location = new System.Drawing.Point(10, 58);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(80, 16);
			this.label19.TabIndex = 83;
			this.label19.Text = "LED polarity:";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// label41
			this.label41.BackColor = System.Drawing.Color.Transparent;
			this.label41.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label41.Location = new System.Drawing.Point(77, 86);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(192, 16);
			this.label41.TabIndex = 61;
			this.label41.Text = "RFID authorisation timeout [s]:";
			this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// label11
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label11.Location = new System.Drawing.Point(128, 119);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(141, 16);
			this.label11.TabIndex = 61;
			this.label11.Text = "Pulse count per 1 kWh:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// setLockModebutton
			this.setLockModebutton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setLockModebutton.Location = new System.Drawing.Point(344, 22);
			this.setLockModebutton.Name = "setLockModebutton";
			this.setLockModebutton.Size = new System.Drawing.Size(60, 25);
			this.setLockModebutton.TabIndex = 80;
			this.setLockModebutton.Text = "Set";
			this.setLockModebutton.UseVisualStyleBackColor = true;
			this.setLockModebutton.Click += new System.EventHandler(this.setLockModebutton_Click);

			// rfidAuthorisationTimeoutNumericUpDown
			this.rfidAuthorisationTimeoutNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.rfidAuthorisationTimeoutNumericUpDown.Location = new System.Drawing.Point(275, 85);
			this.rfidAuthorisationTimeoutNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.rfidAuthorisationTimeoutNumericUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.rfidAuthorisationTimeoutNumericUpDown.Name = "rfidAuthorisationTimeoutNumericUpDown";
			this.rfidAuthorisationTimeoutNumericUpDown.Size = new System.Drawing.Size(60, 22);
			this.rfidAuthorisationTimeoutNumericUpDown.TabIndex = 60;
			this.rfidAuthorisationTimeoutNumericUpDown.Value = new decimal(new int[] { 15, 0, 0, 0 });

			// setPeriodForAveragingButton
			this.setPeriodForAveragingButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setPeriodForAveragingButton.Location = new System.Drawing.Point(344, 146);
			this.setPeriodForAveragingButton.Name = "setPeriodForAveragingButton";
			this.setPeriodForAveragingButton.Size = new System.Drawing.Size(60, 25);
			this.setPeriodForAveragingButton.TabIndex = 62;
			this.setPeriodForAveragingButton.Text = "Set";
			this.setPeriodForAveragingButton.UseVisualStyleBackColor = true;
			this.setPeriodForAveragingButton.Click += new System.EventHandler(this.setPeriodForAveragingButton_Click);

			// panel4
			this.panel4.Controls.Add(this.ledPolarityCathodeRadioButton);
			this.panel4.Controls.Add(this.ledPolarityAnodeRadioButton);
			this.panel4.Location = new System.Drawing.Point(94, 55);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(244, 22);
			this.panel4.TabIndex = 82;
			// ledPolarityCathodeRadioButton
			this.ledPolarityCathodeRadioButton.AutoSize = true;
			this.ledPolarityCathodeRadioButton.Checked = true;
			this.ledPolarityCathodeRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.ledPolarityCathodeRadioButton.Location = new System.Drawing.Point(118, 1);
			this.ledPolarityCathodeRadioButton.Name = "ledPolarityCathodeRadioButton";
			this.ledPolarityCathodeRadioButton.Size = new System.Drawing.Size(124, 20);
			this.ledPolarityCathodeRadioButton.TabIndex = 65;
			this.ledPolarityCathodeRadioButton.TabStop = true;
			this.ledPolarityCathodeRadioButton.Text = "common cathode";
			this.ledPolarityCathodeRadioButton.UseVisualStyleBackColor = true;

			// ledPolarityAnodeRadioButton
			this.ledPolarityAnodeRadioButton.AutoSize = true;
			this.ledPolarityAnodeRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.ledPolarityAnodeRadioButton.Location = new System.Drawing.Point(2, 1);
			this.ledPolarityAnodeRadioButton.Name = "ledPolarityAnodeRadioButton";
			this.ledPolarityAnodeRadioButton.Size = new System.Drawing.Size(114, 20);
			this.ledPolarityAnodeRadioButton.TabIndex = 66;
			this.ledPolarityAnodeRadioButton.Text = "common anode";
			this.ledPolarityAnodeRadioButton.UseVisualStyleBackColor = true;

			// periodForAveragingNumericUpDown
			this.periodForAveragingNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.periodForAveragingNumericUpDown.Location = new System.Drawing.Point(275, 148);
			this.periodForAveragingNumericUpDown.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
			this.periodForAveragingNumericUpDown.Name = "periodForAveragingNumericUpDown";
			this.periodForAveragingNumericUpDown.Size = new System.Drawing.Size(60, 22);
			this.periodForAveragingNumericUpDown.TabIndex = 63;
			this.periodForAveragingNumericUpDown.Value = new decimal(new int[] { 10, 0, 0, 0 });

			// setLEDPolarityButton
			this.setLEDPolarityButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setLEDPolarityButton.Location = new System.Drawing.Point(344, 53);
			this.setLEDPolarityButton.Name = "setLEDPolarityButton";
			this.setLEDPolarityButton.Size = new System.Drawing.Size(60, 25);
			this.setLEDPolarityButton.TabIndex = 81;
			this.setLEDPolarityButton.Text = "Set";
			this.setLEDPolarityButton.UseVisualStyleBackColor = true;
			this.setLEDPolarityButton.Click += new System.EventHandler(this.setLEDPolarityButton_Click);

			// ============================================================================
			// rfidWhitelistGroupBoxCustom
			// ============================================================================
			this.rfidWhitelistGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
			this.rfidWhitelistGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
			this.rfidWhitelistGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
			this.rfidWhitelistGroupBoxCustom.BorderRadius = 5;
			this.rfidWhitelistGroupBoxCustom.Controls.Add(this.disabledRFIDWhitelistRadioButton);
			this.rfidWhitelistGroupBoxCustom.Controls.Add(this.showRFIDwhiteListButton);
			this.rfidWhitelistGroupBoxCustom.Controls.Add(this.setEnableWhitelistButton);
			this.rfidWhitelistGroupBoxCustom.Controls.Add(this.enabledRFIDWhitelistRadioButton);
			this.rfidWhitelistGroupBoxCustom.DisabledByFirmware = false;
			this.rfidWhitelistGroupBoxCustom.Firmware = "2.14";
			this.rfidWhitelistGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.rfidWhitelistGroupBoxCustom.Location = new System.Drawing.Point(438, 10);
			this.rfidWhitelistGroupBoxCustom.Name = "rfidWhitelistGroupBoxCustom";
			this.rfidWhitelistGroupBoxCustom.Size = new System.Drawing.Size(184, 90);
			this.rfidWhitelistGroupBoxCustom.TabIndex = 105;
			this.rfidWhitelistGroupBoxCustom.TabStop = false;
			this.rfidWhitelistGroupBoxCustom.Text = "RFID whitelist";

			// disabledRFIDWhitelistRadioButton
			this.disabledRFIDWhitelistRadioButton.AutoSize = true;
			this.disabledRFIDWhitelistRadioButton.Checked = true;
			this.disabledRFIDWhitelistRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.disabledRFIDWhitelistRadioButton.Location = new System.Drawing.Point(91, 23);
			this.disabledRFIDWhitelistRadioButton.Name = "disabledRFIDWhitelistRadioButton";
			this.disabledRFIDWhitelistRadioButton.Size = new System.Drawing.Size(73, 20);
			this.disabledRFIDWhitelistRadioButton.TabIndex = 102;
			this.disabledRFIDWhitelistRadioButton.TabStop = true;
			this.disabledRFIDWhitelistRadioButton.Text = "disabled";
			this.disabledRFIDWhitelistRadioButton.UseVisualStyleBackColor = true;

			// showRFIDwhiteListButton
			this.showRFIDwhiteListButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.showRFIDwhiteListButton.Location = new System.Drawing.Point(12, 50);
			this.showRFIDwhiteListButton.Name = "showRFIDwhiteListButton";
			this.showRFIDwhiteListButton.Size = new System.Drawing.Size(80, 25);
			this.showRFIDwhiteListButton.TabIndex = 101;
			this.showRFIDwhiteListButton.Text = "Show list";
			this.showRFIDwhiteListButton.UseVisualStyleBackColor = true;
			this.showRFIDwhiteListButton.Click += new System.EventHandler(this.showRFIDwhiteListButton_Click);

			// setEnableWhitelistButton
			this.setEnableWhitelistButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setEnableWhitelistButton.Location = new System.Drawing.Point(98, 50);
			this.setEnableWhitelistButton.Name = "setEnableWhitelistButton";
			this.setEnableWhitelistButton.Size = new System.Drawing.Size(80, 25);
			this.setEnableWhitelistButton.TabIndex = 104;
			this.setEnableWhitelistButton.Text = "Set";
			this.setEnableWhitelistButton.UseVisualStyleBackColor = true;
			this.setEnableWhitelistButton.Click += new System.EventHandler(this.setEnableWhitelistButton_Click);

			// enabledRFIDWhitelistRadioButton
			this.enabledRFIDWhitelistRadioButton.AutoSize = true;
			this.enabledRFIDWhitelistRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.enabledRFIDWhitelistRadioButton.Location = new System.Drawing.Point(14, 23);
			this.enabledRFIDWhitelistRadioButton.Name = "enabledRFIDWhitelistRadioButton";
			this.enabledRFIDWhitelistRadioButton.Size = new System.Drawing.Size(71, 20);
			this.enabledRFIDWhitelistRadioButton.TabIndex = 103;
			this.enabledRFIDWhitelistRadioButton.Text = "enabled";
			this.enabledRFIDWhitelistRadioButton.UseVisualStyleBackColor = true;

			// ============================================================================
			// advancedSettingsServiceGroupBoxCustom
			// ============================================================================
			this.advancedSettingsServiceGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
			this.advancedSettingsServiceGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
			this.advancedSettingsServiceGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
			this.advancedSettingsServiceGroupBoxCustom.BorderRadius = 5;
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.label17);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.setDisplayScreenPrisaLinCHbutton);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.panel2);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.setLanguagePrisaLinCHbutton);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.setControllerModeAutoStartButton);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.label96);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.label15);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.panel1);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.label16);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.setCableCapacityCheckButton);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.displayScreenPrisaLinCHcomboBox);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.languagePrisaLinCHcomboBox);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.delayedChargingFinishedNumericUpDown);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.label94);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.setCurrentToleranceButton);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.label87);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.setDelayedChargingFinishedButton);
			this.advancedSettingsServiceGroupBoxCustom.Controls.Add(this.currentToleranceNumericUpDown);
			this.advancedSettingsServiceGroupBoxCustom.DisabledByFirmware = false;
			this.advancedSettingsServiceGroupBoxCustom.Firmware = "2.14";
			this.advancedSettingsServiceGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.advancedSettingsServiceGroupBoxCustom.Location = new System.Drawing.Point(8, 138);
			this.advancedSettingsServiceGroupBoxCustom.Name = "advancedSettingsServiceGroupBoxCustom";
			this.advancedSettingsServiceGroupBoxCustom.Size = new System.Drawing.Size(418, 222);
			this.advancedSettingsServiceGroupBoxCustom.TabIndex = 100;
			this.advancedSettingsServiceGroupBoxCustom.TabStop = false;
			this.advancedSettingsServiceGroupBoxCustom.Text = "Advanced settings";

			// label17
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label17.Location = new System.Drawing.Point(10, 27);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(174, 16);
			this.label17.TabIndex = 79;
			this.label17.Text = "Controller mode auto start:";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// setDisplayScreenPrisaLinCHbutton
			this.setDisplayScreenPrisaLinCHbutton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setDisplayScreenPrisaLinCHbutton.Location = new System.Drawing.Point(347, 177);
			this.setDisplayScreenPrisaLinCHbutton.Name = "setDisplayScreenPrisaLinCHbutton";
			this.setDisplayScreenPrisaLinCHbutton.Size = new System.Drawing.Size(60, 25);
			this.setDisplayScreenPrisaLinCHbutton.TabIndex = 78;
			this.setDisplayScreenPrisaLinCHbutton.Text = "Set";
			this.setDisplayScreenPrisaLinCHbutton.UseVisualStyleBackColor = true;
			this.setDisplayScreenPrisaLinCHbutton.Click += new System.EventHandler(this.setDisplayScreenPrisaLinCHbutton_Click);

			// panel2
			this.panel2.Controls.Add(this.controllerModeAutoStartEnabledRadioButton);
			this.panel2.Controls.Add(this.controllerModeAutoStartDisabledRadioButton);
			this.panel2.Location = new System.Drawing.Point(188, 24);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(153, 22);
			this.panel2.TabIndex = 70;
			// controllerModeAutoStartEnabledRadioButton
			this.controllerModeAutoStartEnabledRadioButton.AutoSize = true;
			this.controllerModeAutoStartEnabledRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.controllerModeAutoStartEnabledRadioButton.Location = new System.Drawing.Point(2, 1);
			this.controllerModeAutoStartEnabledRadioButton.Name = "controllerModeAutoStartEnabledRadioButton";
			this.controllerModeAutoStartEnabledRadioButton.Size = new System.Drawing.Size(71, 20);
			this.controllerModeAutoStartEnabledRadioButton.TabIndex = 66;
			this.controllerModeAutoStartEnabledRadioButton.Text = "enabled";
			this.controllerModeAutoStartEnabledRadioButton.UseVisualStyleBackColor = true;

			// controllerModeAutoStartDisabledRadioButton
			this.controllerModeAutoStartDisabledRadioButton.AutoSize = true;
			this.controllerModeAutoStartDisabledRadioButton.Checked = true;
			this.controllerModeAutoStartDisabledRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.controllerModeAutoStartDisabledRadioButton.Location = new System.Drawing.Point(79, 1);
			this.controllerModeAutoStartDisabledRadioButton.Name = "controllerModeAutoStartDisabledRadioButton";
			this.controllerModeAutoStartDisabledRadioButton.Size = new System.Drawing.Size(73, 20);
			this.controllerModeAutoStartDisabledRadioButton.TabIndex = 65;
			this.controllerModeAutoStartDisabledRadioButton.TabStop = true;
			this.controllerModeAutoStartDisabledRadioButton.Text = "disabled";
			this.controllerModeAutoStartDisabledRadioButton.UseVisualStyleBackColor = true;

			// setLanguagePrisaLinCHbutton
			this.setLanguagePrisaLinCHbutton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setLanguagePrisaLinCHbutton.Location = new System.Drawing.Point(347, 146);
			this.setLanguagePrisaLinCHbutton.Name = "setLanguagePrisaLinCHbutton";
			this.setLanguagePrisaLinCHbutton.Size = new System.Drawing.Size(60, 25);
			this.setLanguagePrisaLinCHbutton.TabIndex = 77;
			this.setLanguagePrisaLinCHbutton.Text = "Set";
			this.setLanguagePrisaLinCHbutton.UseVisualStyleBackColor = true;
			this.setLanguagePrisaLinCHbutton.Click += new System.EventHandler(this.setLanguagePrisaLinCHbutton_Click);

			// setControllerModeAutoStartButton
			this.setControllerModeAutoStartButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setControllerModeAutoStartButton.Location = new System.Drawing.Point(347, 22);
			this.setControllerModeAutoStartButton.Name = "setControllerModeAutoStartButton";
			this.setControllerModeAutoStartButton.Size = new System.Drawing.Size(60, 25);
			this.setControllerModeAutoStartButton.TabIndex = 59;
			this.setControllerModeAutoStartButton.Text = "Set";
			this.setControllerModeAutoStartButton.UseVisualStyleBackColor = true;
			this.setControllerModeAutoStartButton.Click += new System.EventHandler(this.setControllerModeAutoStartButton_Click);

			// label96
			this.label96.BackColor = System.Drawing.Color.Transparent;
			this.label96.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label96.Location = new System.Drawing.Point(10, 57);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(174, 16);
			this.label96.TabIndex = 69;
			this.label96.Text = "PP Cable capacity check:";
			this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// label15
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label15.Location = new System.Drawing.Point(80, 151);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(100, 16);
			this.label15.TabIndex = 76;
			this.label15.Text = "Language:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// panel1
			this.panel1.Controls.Add(this.cableCapacityCheckDisabledRadioButton);
			this.panel1.Controls.Add(this.cableCapacityCheckEnabledRadioButton);
			this.panel1.Location = new System.Drawing.Point(188, 55);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(153, 22);
			this.panel1.TabIndex = 67;
			// cableCapacityCheckDisabledRadioButton
			this.cableCapacityCheckDisabledRadioButton.AutoSize = true;
			this.cableCapacityCheckDisabledRadioButton.Checked = true;
			this.cableCapacityCheckDisabledRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.cableCapacityCheckDisabledRadioButton.Location = new System.Drawing.Point(79, 1);
			this.cableCapacityCheckDisabledRadioButton.Name = "cableCapacityCheckDisabledRadioButton";
			this.cableCapacityCheckDisabledRadioButton.Size = new System.Drawing.Size(73, 20);
			this.cableCapacityCheckDisabledRadioButton.TabIndex = 65;
			this.cableCapacityCheckDisabledRadioButton.TabStop = true;
			this.cableCapacityCheckDisabledRadioButton.Text = "disabled";
			this.cableCapacityCheckDisabledRadioButton.UseVisualStyleBackColor = true;

			// cableCapacityCheckEnabledRadioButton
			this.cableCapacityCheckEnabledRadioButton.AutoSize = true;
			this.cableCapacityCheckEnabledRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.cableCapacityCheckEnabledRadioButton.Location = new System.Drawing.Point(2, 1);
			this.cableCapacityCheckEnabledRadioButton.Name = "cableCapacityCheckEnabledRadioButton";
			this.cableCapacityCheckEnabledRadioButton.Size = new System.Drawing.Size(71, 20);
			this.cableCapacityCheckEnabledRadioButton.TabIndex = 66;
			this.cableCapacityCheckEnabledRadioButton.Text = "enabled";
			this.cableCapacityCheckEnabledRadioButton.UseVisualStyleBackColor = true;

			// label16
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label16.Location = new System.Drawing.Point(83, 181);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(96, 16);
			this.label16.TabIndex = 75;
			this.label16.Text = "Display screen:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// setCableCapacityCheckButton
			this.setCableCapacityCheckButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setCableCapacityCheckButton.Location = new System.Drawing.Point(347, 53);
			this.setCableCapacityCheckButton.Name = "setCableCapacityCheckButton";
			this.setCableCapacityCheckButton.Size = new System.Drawing.Size(60, 25);
			this.setCableCapacityCheckButton.TabIndex = 59;
			this.setCableCapacityCheckButton.Text = "Set";
			this.setCableCapacityCheckButton.UseVisualStyleBackColor = true;
			this.setCableCapacityCheckButton.Click += new System.EventHandler(this.setCableCapacityCheckButton_Click);

			// displayScreenPrisaLinCHcomboBox
			this.displayScreenPrisaLinCHcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.displayScreenPrisaLinCHcomboBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.displayScreenPrisaLinCHcomboBox.FormattingEnabled = true;
			this.displayScreenPrisaLinCHcomboBox.Location = new System.Drawing.Point(186, 178);
			this.displayScreenPrisaLinCHcomboBox.Name = "displayScreenPrisaLinCHcomboBox";
			this.displayScreenPrisaLinCHcomboBox.Size = new System.Drawing.Size(152, 24);
			this.displayScreenPrisaLinCHcomboBox.TabIndex = 74;

			// languagePrisaLinCHcomboBox
			this.languagePrisaLinCHcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.languagePrisaLinCHcomboBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.languagePrisaLinCHcomboBox.FormattingEnabled = true;
			this.languagePrisaLinCHcomboBox.Location = new System.Drawing.Point(186, 147);
			this.languagePrisaLinCHcomboBox.Name = "languagePrisaLinCHcomboBox";
			this.languagePrisaLinCHcomboBox.Size = new System.Drawing.Size(152, 24);
			this.languagePrisaLinCHcomboBox.TabIndex = 73;

			// delayedChargingFinishedNumericUpDown
			this.delayedChargingFinishedNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.delayedChargingFinishedNumericUpDown.Location = new System.Drawing.Point(281, 117);
			this.delayedChargingFinishedNumericUpDown.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
			this.delayedChargingFinishedNumericUpDown.Name = "delayedChargingFinishedNumericUpDown";
			this.delayedChargingFinishedNumericUpDown.Size = new System.Drawing.Size(60, 22);
			this.delayedChargingFinishedNumericUpDown.TabIndex = 64;
			this.delayedChargingFinishedNumericUpDown.Value = new decimal(new int[] { 6, 0, 0, 0 });

			// label94
			this.label94.BackColor = System.Drawing.Color.Transparent;
			this.label94.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label94.Location = new System.Drawing.Point(94, 116);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(181, 16);
			this.label94.TabIndex = 63;
			this.label94.Text = "Delayed charging finished [s]:";
			this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// setCurrentToleranceButton
			this.setCurrentToleranceButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setCurrentToleranceButton.Location = new System.Drawing.Point(347, 84);
			this.setCurrentToleranceButton.Name = "setCurrentToleranceButton";
			this.setCurrentToleranceButton.Size = new System.Drawing.Size(60, 25);
			this.setCurrentToleranceButton.TabIndex = 59;
			this.setCurrentToleranceButton.Text = "Set";
			this.setCurrentToleranceButton.UseVisualStyleBackColor = true;
			this.setCurrentToleranceButton.Click += new System.EventHandler(this.setCurrentToleranceButton_Click);

			// label87
			this.label87.BackColor = System.Drawing.Color.Transparent;
			this.label87.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label87.Location = new System.Drawing.Point(120, 87);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(155, 16);
			this.label87.TabIndex = 61;
			this.label87.Text = "Current tolerance [A]:";
			this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// setDelayedChargingFinishedButton
			this.setDelayedChargingFinishedButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setDelayedChargingFinishedButton.Location = new System.Drawing.Point(347, 115);
			this.setDelayedChargingFinishedButton.Name = "setDelayedChargingFinishedButton";
			this.setDelayedChargingFinishedButton.Size = new System.Drawing.Size(60, 25);
			this.setDelayedChargingFinishedButton.TabIndex = 62;
			this.setDelayedChargingFinishedButton.Text = "Set";
			this.setDelayedChargingFinishedButton.UseVisualStyleBackColor = true;
			this.setDelayedChargingFinishedButton.Click += new System.EventHandler(this.SetDelayedChargingFinishedButton_Click);

			// currentToleranceNumericUpDown
			this.currentToleranceNumericUpDown.DecimalPlaces = 1;
			this.currentToleranceNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.currentToleranceNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.currentToleranceNumericUpDown.Location = new System.Drawing.Point(281, 86);
			this.currentToleranceNumericUpDown.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
			this.currentToleranceNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.currentToleranceNumericUpDown.Name = "currentToleranceNumericUpDown";
			this.currentToleranceNumericUpDown.Size = new System.Drawing.Size(60, 22);
			this.currentToleranceNumericUpDown.TabIndex = 60;
			this.currentToleranceNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });

			// ============================================================================
			// groupBoxCustom1
			// ============================================================================
			this.groupBoxCustom1.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxCustom1.BorderColor = System.Drawing.Color.DimGray;
			this.groupBoxCustom1.BorderColorLight = System.Drawing.Color.Gainsboro;
			this.groupBoxCustom1.BorderRadius = 5;
			this.groupBoxCustom1.Controls.Add(this.label8);
			this.groupBoxCustom1.Controls.Add(this.PPCurrentTextBox);
			this.groupBoxCustom1.Controls.Add(this.label7);
			this.groupBoxCustom1.Controls.Add(this.PPADValueTextBox);
			this.groupBoxCustom1.Controls.Add(this.label6);
			this.groupBoxCustom1.Controls.Add(this.CPADValueTextBox);
			this.groupBoxCustom1.DisabledByFirmware = false;
			this.groupBoxCustom1.Firmware = "2.14";
			this.groupBoxCustom1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.groupBoxCustom1.Location = new System.Drawing.Point(614, 10);
			this.groupBoxCustom1.Name = "groupBoxCustom1";
			this.groupBoxCustom1.Size = new System.Drawing.Size(150, 122);
			this.groupBoxCustom1.TabIndex = 96;
			this.groupBoxCustom1.TabStop = false;
			this.groupBoxCustom1.Text = "CP / PP values";

			// label8
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label8.Location = new System.Drawing.Point(10, 82);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(50, 16);
			this.label8.TabIndex = 80;
			this.label8.Text = "Cable:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// PPCurrentTextBox
			this.PPCurrentTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.PPCurrentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PPCurrentTextBox.Location = new System.Drawing.Point(66, 81);
			this.PPCurrentTextBox.Name = "PPCurrentTextBox";
			this.PPCurrentTextBox.ReadOnly = true;
			this.PPCurrentTextBox.Size = new System.Drawing.Size(50, 20);
			this.PPCurrentTextBox.TabIndex = 79;
			this.PPCurrentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			// label7
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label7.Location = new System.Drawing.Point(20, 56);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(40, 16);
			this.label7.TabIndex = 78;
			this.label7.Text = "PP:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// PPADValueTextBox
			this.PPADValueTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.PPADValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PPADValueTextBox.Location = new System.Drawing.Point(66, 55);
			this.PPADValueTextBox.Name = "PPADValueTextBox";
			this.PPADValueTextBox.ReadOnly = true;
			this.PPADValueTextBox.Size = new System.Drawing.Size(50, 20);
			this.PPADValueTextBox.TabIndex = 77;
			this.PPADValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			// label6
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label6.Location = new System.Drawing.Point(20, 30);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(40, 16);
			this.label6.TabIndex = 76;
			this.label6.Text = "CP:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// CPADValueTextBox
			this.CPADValueTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.CPADValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.CPADValueTextBox.Location = new System.Drawing.Point(66, 29);
			this.CPADValueTextBox.Name = "CPADValueTextBox";
			this.CPADValueTextBox.ReadOnly = true;
			this.CPADValueTextBox.Size = new System.Drawing.Size(50, 20);
			this.CPADValueTextBox.TabIndex = 75;
			this.CPADValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			// ============================================================================
			// testFunkctionsPrisaLinCHGroupBoxCustom
			// ============================================================================
			this.testFunkctionsPrisaLinCHGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
			this.testFunkctionsPrisaLinCHGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
			this.testFunkctionsPrisaLinCHGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
			this.testFunkctionsPrisaLinCHGroupBoxCustom.BorderRadius = 5;
			this.testFunkctionsPrisaLinCHGroupBoxCustom.Controls.Add(this.overcurrentTestFunctionPrisaLinCHButton);
			this.testFunkctionsPrisaLinCHGroupBoxCustom.Controls.Add(this.rcdTestFunctionPrisaLinCHButton);
			this.testFunkctionsPrisaLinCHGroupBoxCustom.DisabledByFirmware = false;
			this.testFunkctionsPrisaLinCHGroupBoxCustom.Firmware = "2.14";
			this.testFunkctionsPrisaLinCHGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.testFunkctionsPrisaLinCHGroupBoxCustom.Location = new System.Drawing.Point(432, 138);
			this.testFunkctionsPrisaLinCHGroupBoxCustom.Name = "testFunkctionsPrisaLinCHGroupBoxCustom";
			this.testFunkctionsPrisaLinCHGroupBoxCustom.Size = new System.Drawing.Size(150, 90);
			this.testFunkctionsPrisaLinCHGroupBoxCustom.TabIndex = 93;
			this.testFunkctionsPrisaLinCHGroupBoxCustom.TabStop = false;
			this.testFunkctionsPrisaLinCHGroupBoxCustom.Text = "Test functions";

			// overcurrentTestFunctionPrisaLinCHButton
			this.overcurrentTestFunctionPrisaLinCHButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.overcurrentTestFunctionPrisaLinCHButton.Location = new System.Drawing.Point(28, 21);
			this.overcurrentTestFunctionPrisaLinCHButton.Name = "overcurrentTestFunctionPrisaLinCHButton";
			this.overcurrentTestFunctionPrisaLinCHButton.Size = new System.Drawing.Size(100, 25);
			this.overcurrentTestFunctionPrisaLinCHButton.TabIndex = 60;
			this.overcurrentTestFunctionPrisaLinCHButton.Text = "Overcurrent";
			this.overcurrentTestFunctionPrisaLinCHButton.UseVisualStyleBackColor = true;
			this.overcurrentTestFunctionPrisaLinCHButton.Click += new System.EventHandler(this.overcurrentTestFunctionPrisaLinCHButton_Click);

			// rcdTestFunctionPrisaLinCHButton
			this.rcdTestFunctionPrisaLinCHButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.rcdTestFunctionPrisaLinCHButton.Location = new System.Drawing.Point(28, 50);
			this.rcdTestFunctionPrisaLinCHButton.Name = "rcdTestFunctionPrisaLinCHButton";
			this.rcdTestFunctionPrisaLinCHButton.Size = new System.Drawing.Size(60, 25);
			this.rcdTestFunctionPrisaLinCHButton.TabIndex = 59;
			this.rcdTestFunctionPrisaLinCHButton.Text = "RCD";
			this.rcdTestFunctionPrisaLinCHButton.UseVisualStyleBackColor = true;
			this.rcdTestFunctionPrisaLinCHButton.Click += new System.EventHandler(this.rcdTestFunctionPrisaLinCHButton_Click);

			// ============================================================================
			// quaredexCalibrationGroupBoxCustom
			// ============================================================================
			this.quaredexCalibrationGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
			this.quaredexCalibrationGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
			this.quaredexCalibrationGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
			this.quaredexCalibrationGroupBoxCustom.BorderRadius = 5;
			this.quaredexCalibrationGroupBoxCustom.Controls.Add(this.copyCalibConstantsToClipboardButton);
			this.quaredexCalibrationGroupBoxCustom.Controls.Add(this.isSetCalibrationConstantsModeCheckBox);
			this.quaredexCalibrationGroupBoxCustom.Controls.Add(this.calibConst3PrisaLinCHtextBox);
			this.quaredexCalibrationGroupBoxCustom.Controls.Add(this.label81);
			this.quaredexCalibrationGroupBoxCustom.Controls.Add(this.calibConst2PrisaLinCHtextBox);
			this.quaredexCalibrationGroupBoxCustom.Controls.Add(this.label80);
			this.quaredexCalibrationGroupBoxCustom.Controls.Add(this.calibConst1PrisaLinCHtextBox);
			this.quaredexCalibrationGroupBoxCustom.Controls.Add(this.label79);
			this.quaredexCalibrationGroupBoxCustom.Controls.Add(this.setCalibrationConstPrisaLinCHbutton);
			this.quaredexCalibrationGroupBoxCustom.Controls.Add(this.getCalibrationConstPrisaLinCHbutton);
			this.quaredexCalibrationGroupBoxCustom.Controls.Add(this.phase3PrisaLinCHcalibrationRadioButton);
			this.quaredexCalibrationGroupBoxCustom.Controls.Add(this.phase1PrisaLinCHcalibrationRadioButton);
			this.quaredexCalibrationGroupBoxCustom.Controls.Add(this.all3PhasePrisaLinCHcalibrationRadioButton);
			this.quaredexCalibrationGroupBoxCustom.Controls.Add(this.phase2PrisaLinCHcalibrationRadioButton);
			this.quaredexCalibrationGroupBoxCustom.Controls.Add(this.calibratePrisaLinCHButton);
			this.quaredexCalibrationGroupBoxCustom.DisabledByFirmware = false;
			this.quaredexCalibrationGroupBoxCustom.Firmware = "2.14";
			this.quaredexCalibrationGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.quaredexCalibrationGroupBoxCustom.Location = new System.Drawing.Point(8, 10);
			this.quaredexCalibrationGroupBoxCustom.Name = "quaredexCalibrationGroupBoxCustom";
			this.quaredexCalibrationGroupBoxCustom.Size = new System.Drawing.Size(600, 122);
			this.quaredexCalibrationGroupBoxCustom.TabIndex = 90;
			this.quaredexCalibrationGroupBoxCustom.TabStop = false;
			this.quaredexCalibrationGroupBoxCustom.Text = "QuareDex calibration";

			// copyCalibConstantsToClipboardButton
			this.copyCalibConstantsToClipboardButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.copyCalibConstantsToClipboardButton.Location = new System.Drawing.Point(68, 91);
			this.copyCalibConstantsToClipboardButton.Name = "copyCalibConstantsToClipboardButton";
			this.copyCalibConstantsToClipboardButton.Size = new System.Drawing.Size(77, 22);
			this.copyCalibConstantsToClipboardButton.TabIndex = 83;
			this.copyCalibConstantsToClipboardButton.Text = "Copy";
			this.copyCalibConstantsToClipboardButton.UseVisualStyleBackColor = true;
			this.copyCalibConstantsToClipboardButton.Click += new System.EventHandler(this.copybutton_Click);

			// isSetCalibrationConstantsModeCheckBox
			this.isSetCalibrationConstantsModeCheckBox.AutoSize = true;
			this.isSetCalibrationConstantsModeCheckBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.isSetCalibrationConstantsModeCheckBox.Location = new System.Drawing.Point(372, 91);
			this.isSetCalibrationConstantsModeCheckBox.Name = "isSetCalibrationConstantsModeCheckBox";
			this.isSetCalibrationConstantsModeCheckBox.Size = new System.Drawing.Size(203, 20);
			this.isSetCalibrationConstantsModeCheckBox.TabIndex = 82;
			this.isSetCalibrationConstantsModeCheckBox.Text = "Set calibration constants mode";
			this.isSetCalibrationConstantsModeCheckBox.UseVisualStyleBackColor = true;
			this.isSetCalibrationConstantsModeCheckBox.CheckedChanged += new System.EventHandler(this.isSetCalibrationConstantsModeCheckBox_CheckedChanged);

			// calibConst3PrisaLinCHtextBox
			this.calibConst3PrisaLinCHtextBox.BackColor = System.Drawing.SystemColors.Control;
			this.calibConst3PrisaLinCHtextBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.calibConst3PrisaLinCHtextBox.Location = new System.Drawing.Point(275, 65);
			this.calibConst3PrisaLinCHtextBox.MaxLength = 11;
			this.calibConst3PrisaLinCHtextBox.Name = "calibConst3PrisaLinCHtextBox";
			this.calibConst3PrisaLinCHtextBox.Size = new System.Drawing.Size(77, 23);
			this.calibConst3PrisaLinCHtextBox.TabIndex = 81;
			this.calibConst3PrisaLinCHtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.calibConst3PrisaLinCHtextBox.TextChanged += new System.EventHandler(this.calibConst1PrisaLinCHtextBox_TextChanged);
			this.calibConst3PrisaLinCHtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calibConst1PrisaLinCHtextBox_KeyPress);

			// label81
			this.label81.BackColor = System.Drawing.Color.Transparent;
			this.label81.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label81.Location = new System.Drawing.Point(254, 67);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(20, 16);
			this.label81.TabIndex = 80;
			this.label81.Text = "3:";
			this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// calibConst2PrisaLinCHtextBox
			this.calibConst2PrisaLinCHtextBox.BackColor = System.Drawing.SystemColors.Control;
			this.calibConst2PrisaLinCHtextBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.calibConst2PrisaLinCHtextBox.Location = new System.Drawing.Point(170, 65);
			this.calibConst2PrisaLinCHtextBox.MaxLength = 11;
			this.calibConst2PrisaLinCHtextBox.Name = "calibConst2PrisaLinCHtextBox";
			this.calibConst2PrisaLinCHtextBox.Size = new System.Drawing.Size(77, 23);
			this.calibConst2PrisaLinCHtextBox.TabIndex = 79;
			this.calibConst2PrisaLinCHtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.calibConst2PrisaLinCHtextBox.TextChanged += new System.EventHandler(this.calibConst1PrisaLinCHtextBox_TextChanged);
			this.calibConst2PrisaLinCHtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calibConst1PrisaLinCHtextBox_KeyPress);

			// label80
			this.label80.BackColor = System.Drawing.Color.Transparent;
			this.label80.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label80.Location = new System.Drawing.Point(149, 68);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(20, 16);
			this.label80.TabIndex = 78;
			this.label80.Text = "2:";
			this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// calibConst1PrisaLinCHtextBox
			this.calibConst1PrisaLinCHtextBox.BackColor = System.Drawing.SystemColors.Control;
			this.calibConst1PrisaLinCHtextBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.calibConst1PrisaLinCHtextBox.Location = new System.Drawing.Point(68, 65);
			this.calibConst1PrisaLinCHtextBox.MaxLength = 11;
			this.calibConst1PrisaLinCHtextBox.Name = "calibConst1PrisaLinCHtextBox";
			this.calibConst1PrisaLinCHtextBox.Size = new System.Drawing.Size(77, 23);
			this.calibConst1PrisaLinCHtextBox.TabIndex = 77;
			this.calibConst1PrisaLinCHtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.calibConst1PrisaLinCHtextBox.TextChanged += new System.EventHandler(this.calibConst1PrisaLinCHtextBox_TextChanged);
			this.calibConst1PrisaLinCHtextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calibConst1PrisaLinCHtextBox_KeyDown);
			this.calibConst1PrisaLinCHtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calibConst1PrisaLinCHtextBox_KeyPress);

			// label79
			this.label79.BackColor = System.Drawing.Color.Transparent;
			this.label79.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label79.Location = new System.Drawing.Point(0, 68);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(62, 16);
			this.label79.TabIndex = 76;
			this.label79.Text = "Phase 1:";
			this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// setCalibrationConstPrisaLinCHbutton
			this.setCalibrationConstPrisaLinCHbutton.Enabled = false;
			this.setCalibrationConstPrisaLinCHbutton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setCalibrationConstPrisaLinCHbutton.Location = new System.Drawing.Point(370, 64);
			this.setCalibrationConstPrisaLinCHbutton.Name = "setCalibrationConstPrisaLinCHbutton";
			this.setCalibrationConstPrisaLinCHbutton.Size = new System.Drawing.Size(102, 25);
			this.setCalibrationConstPrisaLinCHbutton.TabIndex = 74;
			this.setCalibrationConstPrisaLinCHbutton.Text = "Set constants";
			this.setCalibrationConstPrisaLinCHbutton.UseVisualStyleBackColor = true;
			this.setCalibrationConstPrisaLinCHbutton.Click += new System.EventHandler(this.setCalibrationConstPrisaLinCHbutton_Click);

			// getCalibrationConstPrisaLinCHbutton
			this.getCalibrationConstPrisaLinCHbutton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.getCalibrationConstPrisaLinCHbutton.Location = new System.Drawing.Point(478, 63);
			this.getCalibrationConstPrisaLinCHbutton.Name = "getCalibrationConstPrisaLinCHbutton";
			this.getCalibrationConstPrisaLinCHbutton.Size = new System.Drawing.Size(102, 25);
			this.getCalibrationConstPrisaLinCHbutton.TabIndex = 73;
			this.getCalibrationConstPrisaLinCHbutton.Text = "Get constants";
			this.getCalibrationConstPrisaLinCHbutton.UseVisualStyleBackColor = true;
			this.getCalibrationConstPrisaLinCHbutton.Click += new System.EventHandler(this.getCalibrationConstPrisaLinCHbutton_Click);

			// phase3PrisaLinCHcalibrationRadioButton
			this.phase3PrisaLinCHcalibrationRadioButton.AutoSize = true;
			this.phase3PrisaLinCHcalibrationRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.phase3PrisaLinCHcalibrationRadioButton.Location = new System.Drawing.Point(276, 25);
			this.phase3PrisaLinCHcalibrationRadioButton.Name = "phase3PrisaLinCHcalibrationRadioButton";
			this.phase3PrisaLinCHcalibrationRadioButton.Size = new System.Drawing.Size(71, 20);
			this.phase3PrisaLinCHcalibrationRadioButton.TabIndex = 70;
			this.phase3PrisaLinCHcalibrationRadioButton.Text = "Phase 3";
			this.phase3PrisaLinCHcalibrationRadioButton.UseVisualStyleBackColor = true;

			// phase1PrisaLinCHcalibrationRadioButton
			this.phase1PrisaLinCHcalibrationRadioButton.AutoSize = true;
			this.phase1PrisaLinCHcalibrationRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.phase1PrisaLinCHcalibrationRadioButton.Location = new System.Drawing.Point(122, 25);
			this.phase1PrisaLinCHcalibrationRadioButton.Name = "phase1PrisaLinCHcalibrationRadioButton";
			this.phase1PrisaLinCHcalibrationRadioButton.Size = new System.Drawing.Size(71, 20);
			this.phase1PrisaLinCHcalibrationRadioButton.TabIndex = 69;
			this.phase1PrisaLinCHcalibrationRadioButton.Text = "Phase 1";
			this.phase1PrisaLinCHcalibrationRadioButton.UseVisualStyleBackColor = true;

			// all3PhasePrisaLinCHcalibrationRadioButton
			this.all3PhasePrisaLinCHcalibrationRadioButton.AutoSize = true;
			this.all3PhasePrisaLinCHcalibrationRadioButton.Checked = true;
			this.all3PhasePrisaLinCHcalibrationRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.all3PhasePrisaLinCHcalibrationRadioButton.Location = new System.Drawing.Point(21, 25);
			this.all3PhasePrisaLinCHcalibrationRadioButton.Name = "all3PhasePrisaLinCHcalibrationRadioButton";
			this.all3PhasePrisaLinCHcalibrationRadioButton.Size = new System.Drawing.Size(95, 20);
			this.all3PhasePrisaLinCHcalibrationRadioButton.TabIndex = 68;
			this.all3PhasePrisaLinCHcalibrationRadioButton.TabStop = true;
			this.all3PhasePrisaLinCHcalibrationRadioButton.Text = "All 3 phases";
			this.all3PhasePrisaLinCHcalibrationRadioButton.UseVisualStyleBackColor = true;

			// phase2PrisaLinCHcalibrationRadioButton
			this.phase2PrisaLinCHcalibrationRadioButton.AutoSize = true;
			this.phase2PrisaLinCHcalibrationRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.phase2PrisaLinCHcalibrationRadioButton.Location = new System.Drawing.Point(199, 25);
			this.phase2PrisaLinCHcalibrationRadioButton.Name = "phase2PrisaLinCHcalibrationRadioButton";
			this.phase2PrisaLinCHcalibrationRadioButton.Size = new System.Drawing.Size(71, 20);
			this.phase2PrisaLinCHcalibrationRadioButton.TabIndex = 67;
			this.phase2PrisaLinCHcalibrationRadioButton.Text = "Phase 2";
			this.phase2PrisaLinCHcalibrationRadioButton.UseVisualStyleBackColor = true;

			// calibratePrisaLinCHButton
			this.calibratePrisaLinCHButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.calibratePrisaLinCHButton.Location = new System.Drawing.Point(370, 23);
			this.calibratePrisaLinCHButton.Name = "calibratePrisaLinCHButton";
			this.calibratePrisaLinCHButton.Size = new System.Drawing.Size(102, 25);
			this.calibratePrisaLinCHButton.TabIndex = 66;
			this.calibratePrisaLinCHButton.Text = "Calibrate";
			this.calibratePrisaLinCHButton.UseVisualStyleBackColor = true;
			this.calibratePrisaLinCHButton.Click += new System.EventHandler(this.calibratePrisaLinCHButton_Click);

			// ============================================================================
			// terminatorGroupBoxCustom
			// ============================================================================
			this.terminatorGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
			this.terminatorGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
			this.terminatorGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
			this.terminatorGroupBoxCustom.BorderRadius = 5;
			this.terminatorGroupBoxCustom.Controls.Add(this.setTerminatorButton);
			this.terminatorGroupBoxCustom.Controls.Add(this.getTerminatorButton);
			this.terminatorGroupBoxCustom.Controls.Add(this.activatedTerminatorCheckBox);
			this.terminatorGroupBoxCustom.DisabledByFirmware = false;
			this.terminatorGroupBoxCustom.Firmware = "2.14";
			this.terminatorGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.terminatorGroupBoxCustom.Location = new System.Drawing.Point(8, 116);
			this.terminatorGroupBoxCustom.Name = "terminatorGroupBoxCustom";
			this.terminatorGroupBoxCustom.Size = new System.Drawing.Size(180, 100);
			this.terminatorGroupBoxCustom.TabIndex = 66;
			this.terminatorGroupBoxCustom.TabStop = false;
			this.terminatorGroupBoxCustom.Text = "Termination resistor";

			// setTerminatorButton
			this.setTerminatorButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setTerminatorButton.Location = new System.Drawing.Point(109, 54);
			this.setTerminatorButton.Name = "setTerminatorButton";
			this.setTerminatorButton.Size = new System.Drawing.Size(60, 25);
			this.setTerminatorButton.TabIndex = 64;
			this.setTerminatorButton.Text = "Set";
			this.setTerminatorButton.UseVisualStyleBackColor = true;
			this.setTerminatorButton.Click += new System.EventHandler(this.setTerminatorButton_Click);

			// getTerminatorButton
			this.getTerminatorButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.getTerminatorButton.Location = new System.Drawing.Point(43, 54);
			this.getTerminatorButton.Name = "getTerminatorButton";
			this.getTerminatorButton.Size = new System.Drawing.Size(60, 25);
			this.getTerminatorButton.TabIndex = 65;
			this.getTerminatorButton.Text = "Get";
			this.getTerminatorButton.UseVisualStyleBackColor = true;
			this.getTerminatorButton.Click += new System.EventHandler(this.getTerminatorButton_Click);

			// activatedTerminatorCheckBox
			this.activatedTerminatorCheckBox.AutoSize = true;
			this.activatedTerminatorCheckBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.activatedTerminatorCheckBox.Location = new System.Drawing.Point(45, 23);
			this.activatedTerminatorCheckBox.Name = "activatedTerminatorCheckBox";
			this.activatedTerminatorCheckBox.Size = new System.Drawing.Size(79, 20);
			this.activatedTerminatorCheckBox.TabIndex = 63;
			this.activatedTerminatorCheckBox.Text = "Activated";
			this.activatedTerminatorCheckBox.UseVisualStyleBackColor = true;

			// ============================================================================
			// communicationSettingsGroupBoxCustom
			// ============================================================================
			this.communicationSettingsGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
			this.communicationSettingsGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
			this.communicationSettingsGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
			this.communicationSettingsGroupBoxCustom.BorderRadius = 5;
			this.communicationSettingsGroupBoxCustom.Controls.Add(this.setCommunicationSettingsButton);
			this.communicationSettingsGroupBoxCustom.Controls.Add(this.parityComboBox);
			this.communicationSettingsGroupBoxCustom.Controls.Add(this.parityLabel);
			this.communicationSettingsGroupBoxCustom.Controls.Add(this.stopbitsComboBox);
			this.communicationSettingsGroupBoxCustom.Controls.Add(this.stopBitsLabel);
			this.communicationSettingsGroupBoxCustom.Controls.Add(this.baudrateComboBox);
			this.communicationSettingsGroupBoxCustom.Controls.Add(this.baudrateLabel);
			this.communicationSettingsGroupBoxCustom.DisabledByFirmware = false;
			this.communicationSettingsGroupBoxCustom.Firmware = "2.14";
			this.communicationSettingsGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.communicationSettingsGroupBoxCustom.Location = new System.Drawing.Point(194, 10);
			this.communicationSettingsGroupBoxCustom.Name = "communicationSettingsGroupBoxCustom";
			this.communicationSettingsGroupBoxCustom.Size = new System.Drawing.Size(415, 100);
			this.communicationSettingsGroupBoxCustom.TabIndex = 61;
			this.communicationSettingsGroupBoxCustom.TabStop = false;
			this.communicationSettingsGroupBoxCustom.Text = "Communication settings";

			// setCommunicationSettingsButton
			this.setCommunicationSettingsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.setCommunicationSettingsButton.Location = new System.Drawing.Point(333, 55);
			this.setCommunicationSettingsButton.Name = "setCommunicationSettingsButton";
			this.setCommunicationSettingsButton.Size = new System.Drawing.Size(70, 25);
			this.setCommunicationSettingsButton.TabIndex = 62;
			this.setCommunicationSettingsButton.Text = "Set";
			this.setCommunicationSettingsButton.UseVisualStyleBackColor = true;
			this.setCommunicationSettingsButton.Click += new System.EventHandler(this.setCommunicationSettingsButton_Click);

			// parityComboBox
			this.parityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.parityComboBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.parityComboBox.FormattingEnabled = true;
			this.parityComboBox.Location = new System.Drawing.Point(194, 22);
			this.parityComboBox.Name = "parityComboBox";
			this.parityComboBox.Size = new System.Drawing.Size(70, 24);
			this.parityComboBox.TabIndex = 34;
			this.parityComboBox.TabStop = false;

			// parityLabel
			this.parityLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.parityLabel.Location = new System.Drawing.Point(151, 27);
			this.parityLabel.Name = "parityLabel";
			this.parityLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.parityLabel.Size = new System.Drawing.Size(42, 13);
			this.parityLabel.TabIndex = 33;
			this.parityLabel.Text = "Parity:";
			this.parityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// stopbitsComboBox
			this.stopbitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.stopbitsComboBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.stopbitsComboBox.FormattingEnabled = true;
			this.stopbitsComboBox.Location = new System.Drawing.Point(333, 22);
			this.stopbitsComboBox.Name = "stopbitsComboBox";
			this.stopbitsComboBox.Size = new System.Drawing.Size(70, 24);
			this.stopbitsComboBox.TabIndex = 32;

			// stopBitsLabel
			this.stopBitsLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.stopBitsLabel.Location = new System.Drawing.Point(271, 27);
			this.stopBitsLabel.Name = "stopBitsLabel";
			this.stopBitsLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.stopBitsLabel.Size = new System.Drawing.Size(61, 13);
			this.stopBitsLabel.TabIndex = 31;
			this.stopBitsLabel.Text = "Stop bits:";
			this.stopBitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// baudrateComboBox
			this.baudrateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.baudrateComboBox.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.baudrateComboBox.FormattingEnabled = true;
			this.baudrateComboBox.Location = new System.Drawing.Point(75, 22);
			this.baudrateComboBox.Name = "baudrateComboBox";
			this.baudrateComboBox.Size = new System.Drawing.Size(70, 24);
			this.baudrateComboBox.TabIndex = 30;
			this.baudrateComboBox.TabStop = false;

			// baudrateLabel
			this.baudrateLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.baudrateLabel.Location = new System.Drawing.Point(13, 27);
			this.baudrateLabel.Name = "baudrateLabel";
			this.baudrateLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.baudrateLabel.Size = new System.Drawing.Size(61, 13);
			this.baudrateLabel.TabIndex = 29;
			this.baudrateLabel.Text = "Baudrate:";
			this.baudrateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// ============================================================================
			// changingDeviceIdGroupBoxCustom
			// ============================================================================
			this.changingDeviceIdGroupBoxCustom.BackColor = System.Drawing.Color.Transparent;
			this.changingDeviceIdGroupBoxCustom.BorderColor = System.Drawing.Color.DimGray;
			this.changingDeviceIdGroupBoxCustom.BorderColorLight = System.Drawing.Color.Gainsboro;
			this.changingDeviceIdGroupBoxCustom.BorderRadius = 5;
			this.changingDeviceIdGroupBoxCustom.Controls.Add(this.changeDeviceIDButton);
			this.changingDeviceIdGroupBoxCustom.Controls.Add(this.newDeviceIdLabel);
			this.changingDeviceIdGroupBoxCustom.Controls.Add(this.newDeviceIdNumericUpDown);
			this.changingDeviceIdGroupBoxCustom.DisabledByFirmware = false;
			this.changingDeviceIdGroupBoxCustom.Firmware = "2.14";
			this.changingDeviceIdGroupBoxCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.changingDeviceIdGroupBoxCustom.Location = new System.Drawing.Point(8, 10);
			this.changingDeviceIdGroupBoxCustom.Name = "changingDeviceIdGroupBoxCustom";
			this.changingDeviceIdGroupBoxCustom.Size = new System.Drawing.Size(180, 100);
			this.changingDeviceIdGroupBoxCustom.TabIndex = 57;
			this.changingDeviceIdGroupBoxCustom.TabStop = false;
			this.changingDeviceIdGroupBoxCustom.Text = "Changing address";

			// changeDeviceIDButton
			this.changeDeviceIDButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.changeDeviceIDButton.Location = new System.Drawing.Point(109, 55);
			this.changeDeviceIDButton.Name = "changeDeviceIDButton";
			this.changeDeviceIDButton.Size = new System.Drawing.Size(60, 25);
			this.changeDeviceIDButton.TabIndex = 59;
			this.changeDeviceIDButton.Text = "Set";
			this.changeDeviceIDButton.UseVisualStyleBackColor = true;
			this.changeDeviceIDButton.Click += new System.EventHandler(this.changeDeviceIDButton_Click);

			// newDeviceIdLabel
			this.newDeviceIdLabel.BackColor = System.Drawing.Color.Transparent;
			this.newDeviceIdLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.newDeviceIdLabel.Location = new System.Drawing.Point(22, 28);
			this.newDeviceIdLabel.Name = "newDeviceIdLabel";
			this.newDeviceIdLabel.Size = new System.Drawing.Size(94, 16);
			this.newDeviceIdLabel.TabIndex = 58;
			this.newDeviceIdLabel.Text = "New address:";
			this.newDeviceIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// newDeviceIdNumericUpDown
			this.newDeviceIdNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.newDeviceIdNumericUpDown.Location = new System.Drawing.Point(122, 27);
			this.newDeviceIdNumericUpDown.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
			this.newDeviceIdNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.newDeviceIdNumericUpDown.Name = "newDeviceIdNumericUpDown";
			this.newDeviceIdNumericUpDown.Size = new System.Drawing.Size(47, 22);
			this.newDeviceIdNumericUpDown.TabIndex = 53;
			this.newDeviceIdNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// ============================================================================
			// MainForm
			// ============================================================================
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(780, 682);
			this.Controls.Add(this.circularProgressBar);
			this.Controls.Add(this.connectButton);
			this.Controls.Add(this.mainTabControl);
			this.Controls.Add(this.deviceInfoDataPanel);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.statusStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "QuareDex RS485 Control";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.deviceInfoDataPanel.ResumeLayout(false);
			this.deviceInfoDataPanel.PerformLayout();
			this.rcdInfoPanel.ResumeLayout(false);
			this.currentPanel.ResumeLayout(false);
			this.currentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.lumiboxSettingsTabPage.ResumeLayout(false);
			this.quaredexServiceTabPage.ResumeLayout(false);
			this.quaredexTabPage.ResumeLayout(false);
			this.mainTabControl.ResumeLayout(false);
			this.advancedSettingsTabPage.ResumeLayout(false);
			this.controlFunctionGroupBoxCustom.ResumeLayout(false);
			this.currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom.ResumeLayout(false);
			this.enabledDisableVehicleChargingGroupBoxCustom.ResumeLayout(false);
			this.setOverallMaximalCurrentGroupBoxCustom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.overallMaximalCurrentNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.setActualChargingCurrentTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.setOverallMaximalCurrentTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.actualChargingCurrentNumericUpDown)).EndInit();
			this.asynchroReceivedDataGroupBoxCustom.ResumeLayout(false);
			this.asynchroReceivedDataGroupBoxCustom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.authoriseChargingCurrentNumericUpDown)).EndInit();
			this.advancedSettingsGroupBoxCustom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pulseCountNumericUpDown)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.rfidAuthorisationTimeoutNumericUpDown)).EndInit();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.periodForAveragingNumericUpDown)).EndInit();
			this.rfidWhitelistGroupBoxCustom.ResumeLayout(false);
			this.rfidWhitelistGroupBoxCustom.PerformLayout();
			this.advancedSettingsServiceGroupBoxCustom.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.delayedChargingFinishedNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentToleranceNumericUpDown)).EndInit();
			this.groupBoxCustom1.ResumeLayout(false);
			this.groupBoxCustom1.PerformLayout();
			this.testFunkctionsPrisaLinCHGroupBoxCustom.ResumeLayout(false);
			this.quaredexCalibrationGroupBoxCustom.ResumeLayout(false);
			this.quaredexCalibrationGroupBoxCustom.PerformLayout();
			this.terminatorGroupBoxCustom.ResumeLayout(false);
			this.terminatorGroupBoxCustom.PerformLayout();
			this.communicationSettingsGroupBoxCustom.ResumeLayout(false);
			this.changingDeviceIdGroupBoxCustom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.newDeviceIdNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deviceDetectionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem actualCurrentCalibModeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem allFunctionModeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem showAdvancedSettingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel deviceToolStripStatusLabel;
		private System.Windows.Forms.ToolStripStatusLabel stateToolStripStatusLabel;
		private System.Windows.Forms.TextBox phase3ActCurrentTextBox;
		private System.Windows.Forms.TextBox phase2ActCurrentTextBox;
		private System.Windows.Forms.TextBox phase1ActCurrentTextBox;
		private System.Windows.Forms.Button connectButton;
		private System.Windows.Forms.Panel deviceInfoDataPanel;
		private System.Windows.Forms.Label acPowerNotDetectedErrorLabel;
		private System.Windows.Forms.Label capacityExceededLabel;
		private System.Windows.Forms.Label vehicleConnectedLabel;
		private System.Windows.Forms.Label chargingSessionLabel;
		private System.Windows.Forms.Panel rcdInfoPanel;
		private System.Windows.Forms.Label numberOfTriesLabel;
		private System.Windows.Forms.Label timeToNextTryLabel;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel currentPanel;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox emTotalConsumptiontTextBox;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox emActualCurrentTextBox;
		private System.Windows.Forms.Button clearTotalCurrentButton;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox phase1TotalCurrentTextBox;
		private System.Windows.Forms.TextBox phase2TotalCurrentTextBox;
		private System.Windows.Forms.TextBox phase3TotalCurrentTextBox;
		private System.Windows.Forms.Label currentLabel;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox chargingModeTextBox;
		private System.Windows.Forms.Label chargingModeLabel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox statusQuaredexTextBox;
		private System.Windows.Forms.Label lumichStatusLabel;
		private System.Windows.Forms.Timer refreshTimer;
		private System.Windows.Forms.ToolTip toolTip;
		private CircularProgressBar.CircularProgressBar circularProgressBar;
		private System.Windows.Forms.Timer lumichStatusTimer;
		private System.Windows.Forms.TabPage lumiboxSettingsTabPage;
		private System.Windows.Forms.TabPage quaredexServiceTabPage;
		private System.Windows.Forms.Button getParametersFromQuaredexButton;
		private System.Windows.Forms.TabPage quaredexTabPage;
		private System.Windows.Forms.TabControl mainTabControl;
		private System.Windows.Forms.TabPage advancedSettingsTabPage;
		private SolveTix.CustomizedControls.GroupBoxCustom controlFunctionGroupBoxCustom;
		private System.Windows.Forms.Button endChargingSessionButton;
		private System.Windows.Forms.Button resumeChargingButton;
		private System.Windows.Forms.Button stopChargingButton;
		private System.Windows.Forms.Button unlockConnectorButton;
		private SolveTix.CustomizedControls.GroupBoxCustom currentCapacityExceedeFunctionsPrisaLinCHGroupBoxCustom;
		private System.Windows.Forms.Button authoriseInCurrentCapacityExceededButton;
		private System.Windows.Forms.Button currentCapacityAvailableButton;
		private System.Windows.Forms.Button currentCapacityExceededButton;
		private SolveTix.CustomizedControls.GroupBoxCustom enabledDisableVehicleChargingGroupBoxCustom;
		private System.Windows.Forms.Button authorisationControllerModeButton;
		private System.Windows.Forms.Button disableVehicleChargingButton;
		private System.Windows.Forms.Button standaloneVehicleChargingModeButton;
		private System.Windows.Forms.Button controllerVehicleChargingModeButton;
		private SolveTix.CustomizedControls.GroupBoxCustom setOverallMaximalCurrentGroupBoxCustom;
		private System.Windows.Forms.Button setOverallMaximalCurrentButton;
		private System.Windows.Forms.Label overallMaximalCurrentLabel;
		private System.Windows.Forms.Button setActualChargingCurrentButton;
		private SolveTix.CustomizedControls.CustomNumericUpDown overallMaximalCurrentNumericUpDown;
		private System.Windows.Forms.TrackBar setActualChargingCurrentTrackBar;
		private System.Windows.Forms.Label actualMaximalCurrentLabel;
		private System.Windows.Forms.TrackBar setOverallMaximalCurrentTrackBar;
		private SolveTix.CustomizedControls.CustomNumericUpDown actualChargingCurrentNumericUpDown;
		private SolveTix.CustomizedControls.GroupBoxCustom asynchroReceivedDataGroupBoxCustom;
		private System.Windows.Forms.Button clearAsynchroRichTextBoxButton;
		private System.Windows.Forms.Label label85;
		private SolveTix.CustomizedControls.CustomNumericUpDown authoriseChargingCurrentNumericUpDown;
		private System.Windows.Forms.Button refuseButton;
		private System.Windows.Forms.Button authoriseButton;
		private System.Windows.Forms.TextBox rfidTextBox;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.RichTextBox rfidReceivedDataRichTextBox;
		private SolveTix.CustomizedControls.GroupBoxCustom advancedSettingsGroupBoxCustom;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Button setPulseCountButton;
		private SolveTix.CustomizedControls.CustomNumericUpDown pulseCountNumericUpDown;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton lockModeStateRadioButton;
		private System.Windows.Forms.RadioButton lockModeImpulseRadioButton;
		private System.Windows.Forms.Button setRFIDAuthorisationTimeoutButton;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button setLockModebutton;
		private SolveTix.CustomizedControls.CustomNumericUpDown rfidAuthorisationTimeoutNumericUpDown;
		private System.Windows.Forms.Button setPeriodForAveragingButton;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.RadioButton ledPolarityCathodeRadioButton;
		private System.Windows.Forms.RadioButton ledPolarityAnodeRadioButton;
		private SolveTix.CustomizedControls.CustomNumericUpDown periodForAveragingNumericUpDown;
		private System.Windows.Forms.Button setLEDPolarityButton;
		private SolveTix.CustomizedControls.GroupBoxCustom rfidWhitelistGroupBoxCustom;
		private System.Windows.Forms.RadioButton disabledRFIDWhitelistRadioButton;
		private System.Windows.Forms.Button showRFIDwhiteListButton;
		private System.Windows.Forms.Button setEnableWhitelistButton;
		private System.Windows.Forms.RadioButton enabledRFIDWhitelistRadioButton;
		private SolveTix.CustomizedControls.GroupBoxCustom advancedSettingsServiceGroupBoxCustom;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button setDisplayScreenPrisaLinCHbutton;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton controllerModeAutoStartEnabledRadioButton;
		private System.Windows.Forms.RadioButton controllerModeAutoStartDisabledRadioButton;
		private System.Windows.Forms.Button setLanguagePrisaLinCHbutton;
		private System.Windows.Forms.Button setControllerModeAutoStartButton;
		private System.Windows.Forms.Label label96;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton cableCapacityCheckDisabledRadioButton;
		private System.Windows.Forms.RadioButton cableCapacityCheckEnabledRadioButton;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button setCableCapacityCheckButton;
		private System.Windows.Forms.ComboBox displayScreenPrisaLinCHcomboBox;
		private System.Windows.Forms.ComboBox languagePrisaLinCHcomboBox;
		private SolveTix.CustomizedControls.CustomNumericUpDown delayedChargingFinishedNumericUpDown;
		private System.Windows.Forms.Label label94;
		private System.Windows.Forms.Button setCurrentToleranceButton;
		private System.Windows.Forms.Label label87;
		private System.Windows.Forms.Button setDelayedChargingFinishedButton;
		private SolveTix.CustomizedControls.CustomNumericUpDown currentToleranceNumericUpDown;
		private SolveTix.CustomizedControls.GroupBoxCustom groupBoxCustom1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox PPCurrentTextBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox PPADValueTextBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox CPADValueTextBox;
		private SolveTix.CustomizedControls.GroupBoxCustom testFunkctionsPrisaLinCHGroupBoxCustom;
		private System.Windows.Forms.Button overcurrentTestFunctionPrisaLinCHButton;
		private System.Windows.Forms.Button rcdTestFunctionPrisaLinCHButton;
		private SolveTix.CustomizedControls.GroupBoxCustom quaredexCalibrationGroupBoxCustom;
		private System.Windows.Forms.Button copyCalibConstantsToClipboardButton;
		private System.Windows.Forms.CheckBox isSetCalibrationConstantsModeCheckBox;
		private System.Windows.Forms.TextBox calibConst3PrisaLinCHtextBox;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.TextBox calibConst2PrisaLinCHtextBox;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.TextBox calibConst1PrisaLinCHtextBox;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.Button setCalibrationConstPrisaLinCHbutton;
		private System.Windows.Forms.Button getCalibrationConstPrisaLinCHbutton;
		private System.Windows.Forms.RadioButton phase3PrisaLinCHcalibrationRadioButton;
		private System.Windows.Forms.RadioButton phase1PrisaLinCHcalibrationRadioButton;
		private System.Windows.Forms.RadioButton all3PhasePrisaLinCHcalibrationRadioButton;
		private System.Windows.Forms.RadioButton phase2PrisaLinCHcalibrationRadioButton;
		private System.Windows.Forms.Button calibratePrisaLinCHButton;
		private SolveTix.CustomizedControls.GroupBoxCustom terminatorGroupBoxCustom;
		private System.Windows.Forms.Button setTerminatorButton;
		private System.Windows.Forms.CheckBox activatedTerminatorCheckBox;
		private SolveTix.CustomizedControls.GroupBoxCustom communicationSettingsGroupBoxCustom;
		private System.Windows.Forms.Button setCommunicationSettingsButton;
		private System.Windows.Forms.ComboBox parityComboBox;
		private System.Windows.Forms.Label parityLabel;
		private System.Windows.Forms.ComboBox stopbitsComboBox;
		private System.Windows.Forms.Label stopBitsLabel;
		private System.Windows.Forms.ComboBox baudrateComboBox;
		private System.Windows.Forms.Label baudrateLabel;
		private SolveTix.CustomizedControls.GroupBoxCustom changingDeviceIdGroupBoxCustom;
		private System.Windows.Forms.Button changeDeviceIDButton;
		private System.Windows.Forms.Label newDeviceIdLabel;
		private SolveTix.CustomizedControls.CustomNumericUpDown newDeviceIdNumericUpDown;
		private System.Windows.Forms.Button getTerminatorButton;
	}
}
