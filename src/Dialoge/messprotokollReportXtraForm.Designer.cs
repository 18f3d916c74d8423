namespace Quaratra.Dialoge
{
    partial class messprotokollReportXtraForm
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
            this.knopfPanel = new System.Windows.Forms.Panel();
            this.druckenButton = new DevExpress.XtraEditors.SimpleButton();
            this.zurueckButton = new DevExpress.XtraEditors.SimpleButton();
            this.seitelabelControl = new DevExpress.XtraEditors.LabelControl();
            this.weiterButton = new DevExpress.XtraEditors.SimpleButton();
            this.schliessenButton = new DevExpress.XtraEditors.SimpleButton();
            this.seiteScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.seitepictureBox = new System.Windows.Forms.PictureBox();
            this.knopfPanel.SuspendLayout();
            this.seiteScrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seitepictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // knopfPanel
            // 
            this.knopfPanel.Controls.Add(this.druckenButton);
            this.knopfPanel.Controls.Add(this.zurueckButton);
            this.knopfPanel.Controls.Add(this.seitelabelControl);
            this.knopfPanel.Controls.Add(this.weiterButton);
            this.knopfPanel.Controls.Add(this.schliessenButton);
            this.knopfPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.knopfPanel.Location = new System.Drawing.Point(0, 0);
            this.knopfPanel.Name = "knopfPanel";
            this.knopfPanel.Size = new System.Drawing.Size(840, 35);
            this.knopfPanel.TabIndex = 0;
            // 
            // druckenButton
            // 
            this.druckenButton.Location = new System.Drawing.Point(12, 6);
            this.druckenButton.Name = "druckenButton";
            this.druckenButton.Size = new System.Drawing.Size(90, 23);
            this.druckenButton.TabIndex = 0;
            this.druckenButton.Text = "Drucken";
            this.druckenButton.Click += new System.EventHandler(this.druckenButton_Click);
            // 
            // zurueckButton
            // 
            this.zurueckButton.Location = new System.Drawing.Point(130, 6);
            this.zurueckButton.Name = "zurueckButton";
            this.zurueckButton.Size = new System.Drawing.Size(90, 23);
            this.zurueckButton.TabIndex = 1;
            this.zurueckButton.Text = "< Zurück";
            this.zurueckButton.Click += new System.EventHandler(this.zurueckButton_Click);
            // 
            // seitelabelControl
            // 
            this.seitelabelControl.Location = new System.Drawing.Point(232, 11);
            this.seitelabelControl.Name = "seitelabelControl";
            this.seitelabelControl.Text = "Seite 1 von 1";
            // 
            // weiterButton
            // 
            this.weiterButton.Location = new System.Drawing.Point(330, 6);
            this.weiterButton.Name = "weiterButton";
            this.weiterButton.Size = new System.Drawing.Size(90, 23);
            this.weiterButton.TabIndex = 2;
            this.weiterButton.Text = "Weiter >";
            this.weiterButton.Click += new System.EventHandler(this.weiterButton_Click);
            // 
            // schliessenButton
            // 
            this.schliessenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schliessenButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.schliessenButton.Location = new System.Drawing.Point(738, 6);
            this.schliessenButton.Name = "schliessenButton";
            this.schliessenButton.Size = new System.Drawing.Size(90, 23);
            this.schliessenButton.TabIndex = 3;
            this.schliessenButton.Text = "Schließen";
            // 
            // seiteScrollableControl
            // 
            this.seiteScrollableControl.AutoScroll = true;
            this.seiteScrollableControl.BackColor = System.Drawing.SystemColors.ControlDark;
            this.seiteScrollableControl.Controls.Add(this.seitepictureBox);
            this.seiteScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seiteScrollableControl.Location = new System.Drawing.Point(0, 35);
            this.seiteScrollableControl.Name = "seiteScrollableControl";
            this.seiteScrollableControl.Size = new System.Drawing.Size(840, 725);
            this.seiteScrollableControl.TabIndex = 1;
            // 
            // seitepictureBox
            // 
            this.seitepictureBox.Location = new System.Drawing.Point(12, 12);
            this.seitepictureBox.Name = "seitepictureBox";
            this.seitepictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.seitepictureBox.TabStop = false;
            // 
            // messprotokollReportXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.schliessenButton;
            this.ClientSize = new System.Drawing.Size(840, 760);
            this.Controls.Add(this.seiteScrollableControl);
            this.Controls.Add(this.knopfPanel);
            this.MinimizeBox = false;
            this.Name = "messprotokollReportXtraForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Messprotokoll - Vorschau";
            this.Load += new System.EventHandler(this.messprotokollReportXtraForm_Load);
            this.knopfPanel.ResumeLayout(false);
            this.knopfPanel.PerformLayout();
            this.seiteScrollableControl.ResumeLayout(false);
            this.seiteScrollableControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seitepictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel knopfPanel;
        private DevExpress.XtraEditors.SimpleButton druckenButton;
        private DevExpress.XtraEditors.SimpleButton zurueckButton;
        private DevExpress.XtraEditors.LabelControl seitelabelControl;
        private DevExpress.XtraEditors.SimpleButton weiterButton;
        private DevExpress.XtraEditors.SimpleButton schliessenButton;
        private DevExpress.XtraEditors.XtraScrollableControl seiteScrollableControl;
        private System.Windows.Forms.PictureBox seitepictureBox;
    }
}
