namespace Quaratra.Dialoge
{
    partial class calvalueXtraForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.calvaluelabelControl = new DevExpress.XtraEditors.LabelControl();
            this.calvaluetextEdit = new DevExpress.XtraEditors.TextEdit();
            this.caltimelabelControl = new DevExpress.XtraEditors.LabelControl();
            this.caltimetextEdit = new DevExpress.XtraEditors.TextEdit();
            this.stdlabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.calvaluetextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caltimetextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(145, 64);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(90, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Abbrechen";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(49, 64);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(90, 23);
            this.saveButton.TabIndex = 6;
            this.saveButton.Text = "Speichern";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // calvaluelabelControl
            // 
            this.calvaluelabelControl.Location = new System.Drawing.Point(7, 15);
            this.calvaluelabelControl.Name = "calvaluelabelControl";
            this.calvaluelabelControl.Size = new System.Drawing.Size(51, 13);
            this.calvaluelabelControl.TabIndex = 152;
            this.calvaluelabelControl.Text = "CAL-Wert:";
            // 
            // calvaluetextEdit
            // 
            this.calvaluetextEdit.EnterMoveNextControl = true;
            this.calvaluetextEdit.Location = new System.Drawing.Point(90, 12);
            this.calvaluetextEdit.Name = "calvaluetextEdit";
            this.calvaluetextEdit.Properties.DisplayFormat.FormatString = "#0.00";
            this.calvaluetextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calvaluetextEdit.Properties.MaxLength = 5;
            this.calvaluetextEdit.Size = new System.Drawing.Size(100, 20);
            this.calvaluetextEdit.TabIndex = 151;
            this.calvaluetextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.textEdit_ParseEditValue);
            // 
            // caltimelabelControl
            // 
            this.caltimelabelControl.Location = new System.Drawing.Point(7, 36);
            this.caltimelabelControl.Name = "caltimelabelControl";
            this.caltimelabelControl.Size = new System.Drawing.Size(76, 13);
            this.caltimelabelControl.TabIndex = 154;
            this.caltimelabelControl.Text = "Calibrierung alle";
            // 
            // caltimetextEdit
            // 
            this.caltimetextEdit.EnterMoveNextControl = true;
            this.caltimetextEdit.Location = new System.Drawing.Point(90, 33);
            this.caltimetextEdit.Name = "caltimetextEdit";
            this.caltimetextEdit.Properties.DisplayFormat.FormatString = "##0.00";
            this.caltimetextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.caltimetextEdit.Properties.MaxLength = 6;
            this.caltimetextEdit.Size = new System.Drawing.Size(100, 20);
            this.caltimetextEdit.TabIndex = 153;
            this.caltimetextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.floattextEdit_ParseEditValue);
            // 
            // stdlabelControl
            // 
            this.stdlabelControl.Location = new System.Drawing.Point(196, 36);
            this.stdlabelControl.Name = "stdlabelControl";
            this.stdlabelControl.Size = new System.Drawing.Size(20, 13);
            this.stdlabelControl.TabIndex = 155;
            this.stdlabelControl.Text = "Std.";
            // 
            // calvalueXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(247, 96);
            this.ControlBox = false;
            this.Controls.Add(this.stdlabelControl);
            this.Controls.Add(this.caltimelabelControl);
            this.Controls.Add(this.caltimetextEdit);
            this.Controls.Add(this.calvaluelabelControl);
            this.Controls.Add(this.calvaluetextEdit);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "calvalueXtraForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Geräte-Parameter";
            this.Load += new System.EventHandler(this.calvalueXtraForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.calvaluetextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caltimetextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.LabelControl calvaluelabelControl;
        private DevExpress.XtraEditors.TextEdit calvaluetextEdit;
        private DevExpress.XtraEditors.LabelControl caltimelabelControl;
        private DevExpress.XtraEditors.TextEdit caltimetextEdit;
        private DevExpress.XtraEditors.LabelControl stdlabelControl;
        public static bool bSave = true;
        public static double calzeit;
        public static double calwert;

    }
}
