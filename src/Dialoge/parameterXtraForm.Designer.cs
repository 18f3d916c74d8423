namespace Quaratra.Dialoge
{
    partial class parameterXtraForm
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

        private void InitializeComponent()
        {
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comportlookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.baudratelookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.databitlookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.stopbitlookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.paritaetlookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.handshakelookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.readtimeouttextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.writetimeouttextEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comportlookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baudratelookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databitlookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopbitlookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paritaetlookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.handshakelookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readtimeouttextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.writetimeouttextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(281, 161);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(90, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Abbrechen";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(281, 137);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(90, 23);
            this.saveButton.TabIndex = 6;
            this.saveButton.Text = "Speichern";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 13);
            this.labelControl4.TabIndex = 138;
            this.labelControl4.Text = "COM-Port:";
            // 
            // comportlookUpEdit
            // 
            this.comportlookUpEdit.EnterMoveNextControl = true;
            this.comportlookUpEdit.Location = new System.Drawing.Point(140, 12);
            this.comportlookUpEdit.Name = "comportlookUpEdit";
            this.comportlookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comportlookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPORT", 50, "COM-Port")});
            this.comportlookUpEdit.Properties.DropDownRows = 10;
            this.comportlookUpEdit.Properties.NullText = "bitte auswählen";
            this.comportlookUpEdit.Properties.PopupFormMinSize = new System.Drawing.Size(158, 0);
            this.comportlookUpEdit.Properties.PopupSizeable = false;
            this.comportlookUpEdit.Properties.ShowFooter = false;
            this.comportlookUpEdit.Properties.ShowHeader = false;
            this.comportlookUpEdit.Size = new System.Drawing.Size(231, 20);
            this.comportlookUpEdit.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 140;
            this.labelControl1.Text = "Baud-Rate:";
            // 
            // baudratelookUpEdit
            // 
            this.baudratelookUpEdit.EnterMoveNextControl = true;
            this.baudratelookUpEdit.Location = new System.Drawing.Point(140, 33);
            this.baudratelookUpEdit.Name = "baudratelookUpEdit";
            this.baudratelookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.baudratelookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BAUDRATE", 50, "BAUD-Rate")});
            this.baudratelookUpEdit.Properties.DropDownRows = 15;
            this.baudratelookUpEdit.Properties.NullText = "bitte auswählen";
            this.baudratelookUpEdit.Properties.PopupFormMinSize = new System.Drawing.Size(158, 0);
            this.baudratelookUpEdit.Properties.PopupSizeable = false;
            this.baudratelookUpEdit.Properties.ShowFooter = false;
            this.baudratelookUpEdit.Properties.ShowHeader = false;
            this.baudratelookUpEdit.Size = new System.Drawing.Size(231, 20);
            this.baudratelookUpEdit.TabIndex = 139;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 142;
            this.labelControl2.Text = "Data-Bits:";
            // 
            // databitlookUpEdit
            // 
            this.databitlookUpEdit.EnterMoveNextControl = true;
            this.databitlookUpEdit.Location = new System.Drawing.Point(140, 54);
            this.databitlookUpEdit.Name = "databitlookUpEdit";
            this.databitlookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.databitlookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DATABIT", 50, "Data-Bit")});
            this.databitlookUpEdit.Properties.DropDownRows = 4;
            this.databitlookUpEdit.Properties.NullText = "bitte auswählen";
            this.databitlookUpEdit.Properties.PopupFormMinSize = new System.Drawing.Size(158, 0);
            this.databitlookUpEdit.Properties.PopupSizeable = false;
            this.databitlookUpEdit.Properties.ShowFooter = false;
            this.databitlookUpEdit.Properties.ShowHeader = false;
            this.databitlookUpEdit.Size = new System.Drawing.Size(231, 20);
            this.databitlookUpEdit.TabIndex = 141;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 78);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 144;
            this.labelControl3.Text = "Stop-Bits:";
            // 
            // stopbitlookUpEdit
            // 
            this.stopbitlookUpEdit.EnterMoveNextControl = true;
            this.stopbitlookUpEdit.Location = new System.Drawing.Point(140, 75);
            this.stopbitlookUpEdit.Name = "stopbitlookUpEdit";
            this.stopbitlookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stopbitlookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STOPBIT", 50, "Stop-Bit")});
            this.stopbitlookUpEdit.Properties.DropDownRows = 3;
            this.stopbitlookUpEdit.Properties.NullText = "bitte auswählen";
            this.stopbitlookUpEdit.Properties.PopupFormMinSize = new System.Drawing.Size(158, 0);
            this.stopbitlookUpEdit.Properties.PopupSizeable = false;
            this.stopbitlookUpEdit.Properties.ShowFooter = false;
            this.stopbitlookUpEdit.Properties.ShowHeader = false;
            this.stopbitlookUpEdit.Size = new System.Drawing.Size(231, 20);
            this.stopbitlookUpEdit.TabIndex = 143;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 99);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 146;
            this.labelControl5.Text = "Parität:";
            // 
            // paritaetlookUpEdit
            // 
            this.paritaetlookUpEdit.EnterMoveNextControl = true;
            this.paritaetlookUpEdit.Location = new System.Drawing.Point(140, 96);
            this.paritaetlookUpEdit.Name = "paritaetlookUpEdit";
            this.paritaetlookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.paritaetlookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PARITAET", 50, "Parity")});
            this.paritaetlookUpEdit.Properties.DropDownRows = 3;
            this.paritaetlookUpEdit.Properties.NullText = "bitte auswählen";
            this.paritaetlookUpEdit.Properties.PopupFormMinSize = new System.Drawing.Size(158, 0);
            this.paritaetlookUpEdit.Properties.PopupSizeable = false;
            this.paritaetlookUpEdit.Properties.ShowFooter = false;
            this.paritaetlookUpEdit.Properties.ShowHeader = false;
            this.paritaetlookUpEdit.Size = new System.Drawing.Size(231, 20);
            this.paritaetlookUpEdit.TabIndex = 145;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 120);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(57, 13);
            this.labelControl6.TabIndex = 148;
            this.labelControl6.Text = "Handshake:";
            // 
            // handshakelookUpEdit
            // 
            this.handshakelookUpEdit.EnterMoveNextControl = true;
            this.handshakelookUpEdit.Location = new System.Drawing.Point(140, 117);
            this.handshakelookUpEdit.Name = "handshakelookUpEdit";
            this.handshakelookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.handshakelookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("HANDSHAKE", 50, "Handshake")});
            this.handshakelookUpEdit.Properties.DropDownRows = 3;
            this.handshakelookUpEdit.Properties.NullText = "bitte auswählen";
            this.handshakelookUpEdit.Properties.PopupFormMinSize = new System.Drawing.Size(158, 0);
            this.handshakelookUpEdit.Properties.PopupSizeable = false;
            this.handshakelookUpEdit.Properties.ShowFooter = false;
            this.handshakelookUpEdit.Properties.ShowHeader = false;
            this.handshakelookUpEdit.Size = new System.Drawing.Size(231, 20);
            this.handshakelookUpEdit.TabIndex = 147;
            // 
            // readtimeouttextEdit
            // 
            this.readtimeouttextEdit.Location = new System.Drawing.Point(140, 138);
            this.readtimeouttextEdit.Name = "readtimeouttextEdit";
            this.readtimeouttextEdit.Size = new System.Drawing.Size(100, 20);
            this.readtimeouttextEdit.TabIndex = 149;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 141);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(71, 13);
            this.labelControl7.TabIndex = 150;
            this.labelControl7.Text = "Read-Timeout:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 162);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 13);
            this.labelControl8.TabIndex = 152;
            this.labelControl8.Text = "Write-Timeout:";
            // 
            // writetimeouttextEdit
            // 
            this.writetimeouttextEdit.Location = new System.Drawing.Point(140, 159);
            this.writetimeouttextEdit.Name = "writetimeouttextEdit";
            this.writetimeouttextEdit.Size = new System.Drawing.Size(100, 20);
            this.writetimeouttextEdit.TabIndex = 151;
            // 
            // parameterXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(374, 188);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.writetimeouttextEdit);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.readtimeouttextEdit);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.handshakelookUpEdit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.paritaetlookUpEdit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.stopbitlookUpEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.databitlookUpEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.baudratelookUpEdit);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comportlookUpEdit);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "parameterXtraForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Geräte-Parameter";
            this.Load += new System.EventHandler(this.parameterXtraForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comportlookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baudratelookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.databitlookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopbitlookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paritaetlookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.handshakelookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.readtimeouttextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.writetimeouttextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit comportlookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit baudratelookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit databitlookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit stopbitlookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit paritaetlookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit handshakelookUpEdit;
        private DevExpress.XtraEditors.TextEdit readtimeouttextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit writetimeouttextEdit;
    }
}
