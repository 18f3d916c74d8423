using System.ComponentModel;
using System.Windows.Forms;

namespace Quaratra.Dialoge
{
    partial class anfragelizenzXtraForm
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.startenButton = new DevExpress.XtraEditors.SimpleButton();
            this.nametextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teltextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.emailtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.zieltextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.keytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelBemerkung = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.firmalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.firmatextEdit = new DevExpress.XtraEditors.TextEdit();
            this.serietextEdit = new DevExpress.XtraEditors.TextEdit();
            this.serielabelControl = new DevExpress.XtraEditors.LabelControl();
            this.cbNoDevice = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nametextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teltextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailtextEdit.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zieltextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serietextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cancelButton.Appearance.Options.UseFont = true;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(384, 333);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(107, 23);
            this.cancelButton.TabIndex = 10;
            this.cancelButton.Text = "Abbrechen";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // startenButton
            // 
            this.startenButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.startenButton.Appearance.Options.UseFont = true;
            this.startenButton.Location = new System.Drawing.Point(240, 333);
            this.startenButton.Name = "startenButton";
            this.startenButton.Size = new System.Drawing.Size(142, 23);
            this.startenButton.TabIndex = 9;
            this.startenButton.Text = "Anfrage starten...";
            this.startenButton.Click += new System.EventHandler(this.startenButton_Click);
            // 
            // nametextEdit
            // 
            this.nametextEdit.Location = new System.Drawing.Point(95, 51);
            this.nametextEdit.Name = "nametextEdit";
            this.nametextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.nametextEdit.Properties.Appearance.Options.UseFont = true;
            this.nametextEdit.Size = new System.Drawing.Size(370, 22);
            this.nametextEdit.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl2.Location = new System.Drawing.Point(12, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 16);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Name:*";
            // 
            // teltextEdit
            // 
            this.teltextEdit.Location = new System.Drawing.Point(95, 74);
            this.teltextEdit.Name = "teltextEdit";
            this.teltextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.teltextEdit.Properties.Appearance.Options.UseFont = true;
            this.teltextEdit.Size = new System.Drawing.Size(370, 22);
            this.teltextEdit.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl5.Location = new System.Drawing.Point(12, 77);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(27, 16);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Tel.:";
            // 
            // emailtextEdit
            // 
            this.emailtextEdit.Location = new System.Drawing.Point(95, 97);
            this.emailtextEdit.Name = "emailtextEdit";
            this.emailtextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.emailtextEdit.Properties.Appearance.Options.UseFont = true;
            this.emailtextEdit.Size = new System.Drawing.Size(370, 22);
            this.emailtextEdit.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl6.Location = new System.Drawing.Point(12, 100);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(44, 16);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Text = "Email:*";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbNoDevice);
            this.groupBox1.Controls.Add(this.serietextEdit);
            this.groupBox1.Controls.Add(this.serielabelControl);
            this.groupBox1.Controls.Add(this.firmalabelControl);
            this.groupBox1.Controls.Add(this.firmatextEdit);
            this.groupBox1.Controls.Add(this.emailtextEdit);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.teltextEdit);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.nametextEdit);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(479, 177);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "eigene Angaben";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.zieltextEdit);
            this.groupBox2.Controls.Add(this.labelControl8);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Controls.Add(this.keytextEdit);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox2.Location = new System.Drawing.Point(12, 248);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(479, 80);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Anfragewerte";
            // 
            // zieltextEdit
            // 
            this.zieltextEdit.Enabled = false;
            this.zieltextEdit.Location = new System.Drawing.Point(95, 43);
            this.zieltextEdit.Name = "zieltextEdit";
            this.zieltextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.zieltextEdit.Properties.Appearance.Options.UseFont = true;
            this.zieltextEdit.Size = new System.Drawing.Size(370, 22);
            this.zieltextEdit.TabIndex = 8;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl8.Location = new System.Drawing.Point(12, 46);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(67, 16);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Text = "Empfänger:";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl7.Location = new System.Drawing.Point(12, 23);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(25, 16);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Key:";
            // 
            // keytextEdit
            // 
            this.keytextEdit.Enabled = false;
            this.keytextEdit.Location = new System.Drawing.Point(95, 20);
            this.keytextEdit.Name = "keytextEdit";
            this.keytextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.keytextEdit.Properties.Appearance.Options.UseFont = true;
            this.keytextEdit.Size = new System.Drawing.Size(370, 22);
            this.keytextEdit.TabIndex = 7;
            // 
            // labelBemerkung
            // 
            this.labelBemerkung.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelBemerkung.Location = new System.Drawing.Point(12, 12);
            this.labelBemerkung.Name = "labelBemerkung";
            this.labelBemerkung.Size = new System.Drawing.Size(75, 16);
            this.labelBemerkung.TabIndex = 20;
            this.labelBemerkung.Text = "labelControl9";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Location = new System.Drawing.Point(24, 339);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(95, 16);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "* Pflichtangaben";
            // 
            // firmalabelControl
            // 
            this.firmalabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.firmalabelControl.Location = new System.Drawing.Point(12, 31);
            this.firmalabelControl.Name = "firmalabelControl";
            this.firmalabelControl.Size = new System.Drawing.Size(38, 16);
            this.firmalabelControl.TabIndex = 18;
            this.firmalabelControl.Text = "Firma:";
            // 
            // firmatextEdit
            // 
            this.firmatextEdit.Location = new System.Drawing.Point(95, 28);
            this.firmatextEdit.Name = "firmatextEdit";
            this.firmatextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.firmatextEdit.Properties.Appearance.Options.UseFont = true;
            this.firmatextEdit.Size = new System.Drawing.Size(370, 22);
            this.firmatextEdit.TabIndex = 1;
            // 
            // serietextEdit
            // 
            this.serietextEdit.Location = new System.Drawing.Point(95, 120);
            this.serietextEdit.Name = "serietextEdit";
            this.serietextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.serietextEdit.Properties.Appearance.Options.UseFont = true;
            this.serietextEdit.Size = new System.Drawing.Size(370, 22);
            this.serietextEdit.TabIndex = 5;
            // 
            // serielabelControl
            // 
            this.serielabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.serielabelControl.Location = new System.Drawing.Point(12, 123);
            this.serielabelControl.Name = "serielabelControl";
            this.serielabelControl.Size = new System.Drawing.Size(66, 16);
            this.serielabelControl.TabIndex = 20;
            this.serielabelControl.Text = "Seriennr.:*";
            // 
            // cbNoDevice
            // 
            this.cbNoDevice.AutoSize = true;
            this.cbNoDevice.Location = new System.Drawing.Point(95, 148);
            this.cbNoDevice.Name = "cbNoDevice";
            this.cbNoDevice.Size = new System.Drawing.Size(159, 21);
            this.cbNoDevice.TabIndex = 6;
            this.cbNoDevice.Text = "kein Gerät vorhanden";
            this.cbNoDevice.UseVisualStyleBackColor = true;
            this.cbNoDevice.CheckedChanged += new System.EventHandler(this.cbNoDevice_CheckedChanged);
            // 
            // anfragelizenzXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(492, 360);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelBemerkung);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.startenButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "anfragelizenzXtraForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Anfrage Lizenzschlüssel";
            this.Load += new System.EventHandler(this.anfragelizenzXtraForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nametextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teltextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailtextEdit.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zieltextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmatextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serietextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Members und Serialisierung

        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton startenButton;
        private DevExpress.XtraEditors.TextEdit nametextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teltextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit emailtextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private DevExpress.XtraEditors.TextEdit zieltextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit keytextEdit;
        private DevExpress.XtraEditors.LabelControl labelBemerkung;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CheckBox cbNoDevice;
        private DevExpress.XtraEditors.TextEdit serietextEdit;
        private DevExpress.XtraEditors.LabelControl serielabelControl;
        private DevExpress.XtraEditors.LabelControl firmalabelControl;
        private DevExpress.XtraEditors.TextEdit firmatextEdit;

        #endregion
    }
}
