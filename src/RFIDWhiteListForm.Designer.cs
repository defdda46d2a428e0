namespace SolveTix
{
    partial class RFIDWhiteListForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rfidWhitelistLabel = new System.Windows.Forms.Label();
            this.rfidWhitelistListBox = new System.Windows.Forms.ListBox();
            this.rfidLabel = new System.Windows.Forms.Label();
            this.rfidTextBox = new System.Windows.Forms.TextBox();
            this.addButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.chargingCurrentLabel = new System.Windows.Forms.Label();
            this.chargingCurrentNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ampereLabel = new System.Windows.Forms.Label();
            this.setChargingCurrentButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.chargingCurrentNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // rfidWhitelistLabel
            // 
            this.rfidWhitelistLabel.AutoSize = true;
            this.rfidWhitelistLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rfidWhitelistLabel.Location = new System.Drawing.Point(12, 12);
            this.rfidWhitelistLabel.Name = "rfidWhitelistLabel";
            this.rfidWhitelistLabel.Size = new System.Drawing.Size(104, 16);
            this.rfidWhitelistLabel.TabIndex = 0;
            this.rfidWhitelistLabel.Text = "RFID whitelist";
            // 
            // rfidWhitelistListBox
            // 
            this.rfidWhitelistListBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rfidWhitelistListBox.IntegralHeight = false;
            this.rfidWhitelistListBox.ItemHeight = 16;
            this.rfidWhitelistListBox.Location = new System.Drawing.Point(12, 34);
            this.rfidWhitelistListBox.Name = "rfidWhitelistListBox";
            this.rfidWhitelistListBox.Size = new System.Drawing.Size(160, 200);
            this.rfidWhitelistListBox.TabIndex = 1;
            // 
            // rfidLabel
            // 
            this.rfidLabel.AutoSize = true;
            this.rfidLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rfidLabel.Location = new System.Drawing.Point(186, 34);
            this.rfidLabel.Name = "rfidLabel";
            this.rfidLabel.Size = new System.Drawing.Size(55, 16);
            this.rfidLabel.TabIndex = 2;
            this.rfidLabel.Text = "Card ID:";
            // 
            // rfidTextBox
            // 
            this.rfidTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.rfidTextBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rfidTextBox.Location = new System.Drawing.Point(186, 54);
            this.rfidTextBox.MaxLength = 8;
            this.rfidTextBox.Name = "rfidTextBox";
            this.rfidTextBox.Size = new System.Drawing.Size(110, 22);
            this.rfidTextBox.TabIndex = 3;
            // 
            // addButton
            // 
            this.addButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addButton.Location = new System.Drawing.Point(186, 84);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(110, 25);
            this.addButton.TabIndex = 4;
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.removeButton.Location = new System.Drawing.Point(186, 124);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(110, 25);
            this.removeButton.TabIndex = 5;
            this.removeButton.Text = "Remove selected";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // chargingCurrentLabel
            // 
            this.chargingCurrentLabel.AutoSize = true;
            this.chargingCurrentLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chargingCurrentLabel.Location = new System.Drawing.Point(12, 249);
            this.chargingCurrentLabel.Name = "chargingCurrentLabel";
            this.chargingCurrentLabel.Size = new System.Drawing.Size(110, 16);
            this.chargingCurrentLabel.TabIndex = 6;
            this.chargingCurrentLabel.Text = "Charging current:";
            // 
            // chargingCurrentNumericUpDown
            // 
            this.chargingCurrentNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chargingCurrentNumericUpDown.Location = new System.Drawing.Point(130, 246);
            this.chargingCurrentNumericUpDown.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            this.chargingCurrentNumericUpDown.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.chargingCurrentNumericUpDown.Name = "chargingCurrentNumericUpDown";
            this.chargingCurrentNumericUpDown.Size = new System.Drawing.Size(50, 23);
            this.chargingCurrentNumericUpDown.TabIndex = 7;
            this.chargingCurrentNumericUpDown.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // ampereLabel
            // 
            this.ampereLabel.AutoSize = true;
            this.ampereLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ampereLabel.Location = new System.Drawing.Point(183, 249);
            this.ampereLabel.Name = "ampereLabel";
            this.ampereLabel.Size = new System.Drawing.Size(16, 16);
            this.ampereLabel.TabIndex = 8;
            this.ampereLabel.Text = "A";
            // 
            // setChargingCurrentButton
            // 
            this.setChargingCurrentButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.setChargingCurrentButton.Location = new System.Drawing.Point(221, 245);
            this.setChargingCurrentButton.Name = "setChargingCurrentButton";
            this.setChargingCurrentButton.Size = new System.Drawing.Size(75, 25);
            this.setChargingCurrentButton.TabIndex = 9;
            this.setChargingCurrentButton.Text = "Set";
            this.setChargingCurrentButton.UseVisualStyleBackColor = true;
            this.setChargingCurrentButton.Click += new System.EventHandler(this.setChargingCurrentButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButton.Location = new System.Drawing.Point(221, 285);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 25);
            this.closeButton.TabIndex = 10;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // RFIDWhiteListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(310, 322);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.setChargingCurrentButton);
            this.Controls.Add(this.ampereLabel);
            this.Controls.Add(this.chargingCurrentNumericUpDown);
            this.Controls.Add(this.chargingCurrentLabel);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.rfidTextBox);
            this.Controls.Add(this.rfidLabel);
            this.Controls.Add(this.rfidWhitelistListBox);
            this.Controls.Add(this.rfidWhitelistLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RFIDWhiteListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RFID whitelist";
            ((System.ComponentModel.ISupportInitialize)(this.chargingCurrentNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label rfidWhitelistLabel;
        private System.Windows.Forms.ListBox rfidWhitelistListBox;
        private System.Windows.Forms.Label rfidLabel;
        private System.Windows.Forms.TextBox rfidTextBox;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Label chargingCurrentLabel;
        private System.Windows.Forms.NumericUpDown chargingCurrentNumericUpDown;
        private System.Windows.Forms.Label ampereLabel;
        private System.Windows.Forms.Button setChargingCurrentButton;
        private System.Windows.Forms.Button closeButton;
    }
}
