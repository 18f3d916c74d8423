namespace Quaratra.Dialoge
{
    partial class lizenzXtraForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.keylabelControl = new DevExpress.XtraEditors.LabelControl();
            this.keytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.lizenzlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.lizenztextEdit = new DevExpress.XtraEditors.TextEdit();
            this.anfrageButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // keylabelControl
            // 
            this.keylabelControl.Location = new System.Drawing.Point(12, 15);
            this.keylabelControl.Name = "keylabelControl";
            this.keylabelControl.Text = "Anfrageschlüssel:";
            // 
            // keytextEdit
            // 
            this.keytextEdit.Location = new System.Drawing.Point(120, 12);
            this.keytextEdit.Name = "keytextEdit";
            this.keytextEdit.Properties.ReadOnly = true;
            this.keytextEdit.Size = new System.Drawing.Size(260, 20);
            this.keytextEdit.TabIndex = 1;
            // 
            // lizenzlabelControl
            // 
            this.lizenzlabelControl.Location = new System.Drawing.Point(12, 45);
            this.lizenzlabelControl.Name = "lizenzlabelControl";
            this.lizenzlabelControl.Text = "Lizenzschlüssel:";
            // 
            // lizenztextEdit
            // 
            this.lizenztextEdit.Location = new System.Drawing.Point(120, 42);
            this.lizenztextEdit.Name = "lizenztextEdit";
            this.lizenztextEdit.Size = new System.Drawing.Size(260, 20);
            this.lizenztextEdit.TabIndex = 0;
            // 
            // anfrageButton
            // 
            this.anfrageButton.Location = new System.Drawing.Point(12, 78);
            this.anfrageButton.Name = "anfrageButton";
            this.anfrageButton.Size = new System.Drawing.Size(150, 23);
            this.anfrageButton.TabIndex = 4;
            this.anfrageButton.Text = "Lizenz anfragen...";
            this.anfrageButton.Click += new System.EventHandler(this.anfrageButton_Click);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(194, 78);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(90, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(290, 78);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(90, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Abbrechen";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // lizenzXtraForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(392, 113);
            this.ControlBox = false;
            this.Controls.Add(this.keylabelControl);
            this.Controls.Add(this.keytextEdit);
            this.Controls.Add(this.lizenzlabelControl);
            this.Controls.Add(this.lizenztextEdit);
            this.Controls.Add(this.anfrageButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "lizenzXtraForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lizenz";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.lizenzXtraForm_FormClosing);
            this.Load += new System.EventHandler(this.lizenzXtraForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl keylabelControl;
        private DevExpress.XtraEditors.TextEdit keytextEdit;
        private DevExpress.XtraEditors.LabelControl lizenzlabelControl;
        private DevExpress.XtraEditors.TextEdit lizenztextEdit;
        private DevExpress.XtraEditors.SimpleButton anfrageButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
    }
}
