namespace WF_Game_Mines
{
    partial class high_scores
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
            this.label_count_8 = new System.Windows.Forms.Label();
            this.label_lose_8 = new System.Windows.Forms.Label();
            this.label_count_10 = new System.Windows.Forms.Label();
            this.label_lose_10 = new System.Windows.Forms.Label();
            this.label_count_16 = new System.Windows.Forms.Label();
            this.label_lose_16 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_count_8
            // 
            this.label_count_8.AutoSize = true;
            this.label_count_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_count_8.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_count_8.Location = new System.Drawing.Point(20, 20);
            this.label_count_8.Name = "label_count_8";
            this.label_count_8.TabIndex = 0;
            // 
            // label_lose_8
            // 
            this.label_lose_8.AutoSize = true;
            this.label_lose_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_lose_8.ForeColor = System.Drawing.Color.Red;
            this.label_lose_8.Location = new System.Drawing.Point(170, 20);
            this.label_lose_8.Name = "label_lose_8";
            this.label_lose_8.TabIndex = 1;
            // 
            // label_count_10
            // 
            this.label_count_10.AutoSize = true;
            this.label_count_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_count_10.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_count_10.Location = new System.Drawing.Point(20, 50);
            this.label_count_10.Name = "label_count_10";
            this.label_count_10.TabIndex = 2;
            // 
            // label_lose_10
            // 
            this.label_lose_10.AutoSize = true;
            this.label_lose_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_lose_10.ForeColor = System.Drawing.Color.Red;
            this.label_lose_10.Location = new System.Drawing.Point(170, 50);
            this.label_lose_10.Name = "label_lose_10";
            this.label_lose_10.TabIndex = 3;
            // 
            // label_count_16
            // 
            this.label_count_16.AutoSize = true;
            this.label_count_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_count_16.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_count_16.Location = new System.Drawing.Point(20, 80);
            this.label_count_16.Name = "label_count_16";
            this.label_count_16.TabIndex = 4;
            // 
            // label_lose_16
            // 
            this.label_lose_16.AutoSize = true;
            this.label_lose_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_lose_16.ForeColor = System.Drawing.Color.Red;
            this.label_lose_16.Location = new System.Drawing.Point(170, 80);
            this.label_lose_16.Name = "label_lose_16";
            this.label_lose_16.TabIndex = 5;
            // 
            // high_scores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(320, 120);
            this.Controls.Add(this.label_count_8);
            this.Controls.Add(this.label_lose_8);
            this.Controls.Add(this.label_count_10);
            this.Controls.Add(this.label_lose_10);
            this.Controls.Add(this.label_count_16);
            this.Controls.Add(this.label_lose_16);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "high_scores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "History";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_count_8;
        private System.Windows.Forms.Label label_lose_8;
        private System.Windows.Forms.Label label_count_10;
        private System.Windows.Forms.Label label_lose_10;
        private System.Windows.Forms.Label label_count_16;
        private System.Windows.Forms.Label label_lose_16;
    }
}
