namespace Quaratra.Dialoge
{
    partial class titdosXtraForm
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
            this.titdoslabelControl = new DevExpress.XtraEditors.LabelControl();
            this.titButton = new DevExpress.XtraEditors.SimpleButton();
            this.dosButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // titdoslabelControl
            // 
            this.titdoslabelControl.Location = new System.Drawing.Point(12, 15);
            this.titdoslabelControl.Name = "titdoslabelControl";
            this.titdoslabelControl.Text = "Welche Werte sollen als X verwendet werden?";
            // 
            // titButton
            // 
            this.titButton.Location = new System.Drawing.Point(49, 45);
            this.titButton.Name = "titButton";
            this.titButton.Size = new System.Drawing.Size(90, 23);
            this.titButton.TabIndex = 0;
            this.titButton.Text = "TIT-Werte";
            this.titButton.Click += new System.EventHandler(this.titButton_Click);
            // 
            // dosButton
            // 
            this.dosButton.Location = new System.Drawing.Point(145, 45);
            this.dosButton.Name = "dosButton";
            this.dosButton.Size = new System.Drawing.Size(90, 23);
            this.dosButton.TabIndex = 1;
            this.dosButton.Text = "DOS-Werte";
            this.dosButton.Click += new System.EventHandler(this.dosButton_Click);
            // 
            // titdosXtraForm
            // 
            this.AcceptButton = this.titButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 80);
            this.ControlBox = false;
            this.Controls.Add(this.titdoslabelControl);
            this.Controls.Add(this.titButton);
            this.Controls.Add(this.dosButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "titdosXtraForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Neue Messreihe";
            this.Load += new System.EventHandler(this.titdosXtraForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl titdoslabelControl;
        private DevExpress.XtraEditors.SimpleButton titButton;
        private DevExpress.XtraEditors.SimpleButton dosButton;
    }
}
