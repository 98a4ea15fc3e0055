namespace WF_Game_Mines
{
    partial class about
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
            this.label_about = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_about
            // 
            this.label_about.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_about.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_about.ForeColor = System.Drawing.Color.Brown;
            this.label_about.Location = new System.Drawing.Point(0, 0);
            this.label_about.Name = "label_about";
            this.label_about.Size = new System.Drawing.Size(284, 111);
            this.label_about.TabIndex = 0;
            this.label_about.Text = "Mines game\r\nTran Van An";
            this.label_about.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // about
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(284, 111);
            this.Controls.Add(this.label_about);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "about";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label_about;
    }
}
