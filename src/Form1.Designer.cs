namespace WF_Game_Mines
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button_restart = new System.Windows.Forms.Button();
            this.radioButton_8x8 = new System.Windows.Forms.RadioButton();
            this.radioButton_16x16 = new System.Windows.Forms.RadioButton();
            this.radioButton_10x10 = new System.Windows.Forms.RadioButton();
            this.label_time_countdown = new System.Windows.Forms.Label();
            this.label_move = new System.Windows.Forms.Label();
            this.button_high_score = new System.Windows.Forms.Button();
            this.button_hint = new System.Windows.Forms.Button();
            this.button_about = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label_win = new System.Windows.Forms.Label();
            this.label_lose = new System.Windows.Forms.Label();
            this.button_base_2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_author = new System.Windows.Forms.Label();
            this.button_base = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_restart
            // 
            this.button_restart.BackColor = System.Drawing.Color.DarkGreen;
            this.button_restart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_restart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_restart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_restart.ForeColor = System.Drawing.Color.White;
            this.button_restart.Location = new System.Drawing.Point(61, 120);
            this.button_restart.Name = "button_restart";
            this.button_restart.Size = new System.Drawing.Size(135, 35);
            this.button_restart.TabIndex = 1;
            this.button_restart.Text = "Restart";
            this.button_restart.UseVisualStyleBackColor = false;
            this.button_restart.Click += new System.EventHandler(this.button_restart_Click);
            // 
            // radioButton_8x8
            // 
            this.radioButton_8x8.AutoSize = true;
            this.radioButton_8x8.Checked = true;
            this.radioButton_8x8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton_8x8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_8x8.ForeColor = System.Drawing.Color.Black;
            this.radioButton_8x8.Location = new System.Drawing.Point(26, 83);
            this.radioButton_8x8.Name = "radioButton_8x8";
            this.radioButton_8x8.Size = new System.Drawing.Size(51, 19);
            this.radioButton_8x8.TabIndex = 2;
            this.radioButton_8x8.TabStop = true;
            this.radioButton_8x8.Text = "8 x 8";
            this.radioButton_8x8.UseVisualStyleBackColor = true;
            this.radioButton_8x8.CheckedChanged += new System.EventHandler(this.radioButton_8x8_CheckedChanged);
            // 
            // radioButton_16x16
            // 
            this.radioButton_16x16.AutoSize = true;
            this.radioButton_16x16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton_16x16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_16x16.ForeColor = System.Drawing.Color.Black;
            this.radioButton_16x16.Location = new System.Drawing.Point(179, 83);
            this.radioButton_16x16.Name = "radioButton_16x16";
            this.radioButton_16x16.Size = new System.Drawing.Size(65, 19);
            this.radioButton_16x16.TabIndex = 3;
            this.radioButton_16x16.Text = "16 x 16";
            this.radioButton_16x16.UseVisualStyleBackColor = true;
            this.radioButton_16x16.CheckedChanged += new System.EventHandler(this.radioButton_16x16_CheckedChanged);
            // 
            // radioButton_10x10
            // 
            this.radioButton_10x10.AutoSize = true;
            this.radioButton_10x10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton_10x10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_10x10.ForeColor = System.Drawing.Color.Black;
            this.radioButton_10x10.Location = new System.Drawing.Point(96, 83);
            this.radioButton_10x10.Name = "radioButton_10x10";
            this.radioButton_10x10.Size = new System.Drawing.Size(65, 19);
            this.radioButton_10x10.TabIndex = 4;
            this.radioButton_10x10.Text = "10 x 10";
            this.radioButton_10x10.UseVisualStyleBackColor = true;
            this.radioButton_10x10.CheckedChanged += new System.EventHandler(this.radioButton_10x10_CheckedChanged);
            // 
            // label_time_countdown
            // 
            this.label_time_countdown.AutoSize = true;
            this.label_time_countdown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_time_countdown.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_time_countdown.Location = new System.Drawing.Point(56, 32);
            this.label_time_countdown.Name = "label_time_countdown";
            this.label_time_countdown.Size = new System.Drawing.Size(51, 25);
            this.label_time_countdown.TabIndex = 5;
            this.label_time_countdown.Text = "--:--";
            // 
            // label_move
            // 
            this.label_move.AutoSize = true;
            this.label_move.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_move.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_move.Location = new System.Drawing.Point(168, 32);
            this.label_move.Name = "label_move";
            this.label_move.Size = new System.Drawing.Size(28, 25);
            this.label_move.TabIndex = 6;
            this.label_move.Text = "--";
            // 
            // button_high_score
            // 
            this.button_high_score.BackColor = System.Drawing.Color.DimGray;
            this.button_high_score.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_high_score.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_high_score.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_high_score.ForeColor = System.Drawing.Color.White;
            this.button_high_score.Location = new System.Drawing.Point(61, 202);
            this.button_high_score.Name = "button_high_score";
            this.button_high_score.Size = new System.Drawing.Size(135, 35);
            this.button_high_score.TabIndex = 7;
            this.button_high_score.Text = "History";
            this.button_high_score.UseVisualStyleBackColor = false;
            this.button_high_score.Click += new System.EventHandler(this.button_high_score_Click);
            // 
            // button_hint
            // 
            this.button_hint.BackColor = System.Drawing.Color.DimGray;
            this.button_hint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_hint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_hint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_hint.ForeColor = System.Drawing.Color.White;
            this.button_hint.Location = new System.Drawing.Point(61, 161);
            this.button_hint.Name = "button_hint";
            this.button_hint.Size = new System.Drawing.Size(135, 35);
            this.button_hint.TabIndex = 8;
            this.button_hint.Text = "Hint";
            this.button_hint.UseVisualStyleBackColor = false;
            this.button_hint.Click += new System.EventHandler(this.button_hint_Click);
            // 
            // button_about
            // 
            this.button_about.BackColor = System.Drawing.Color.DimGray;
            this.button_about.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_about.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_about.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_about.ForeColor = System.Drawing.Color.White;
            this.button_about.Location = new System.Drawing.Point(61, 243);
            this.button_about.Name = "button_about";
            this.button_about.Size = new System.Drawing.Size(135, 35);
            this.button_about.TabIndex = 9;
            this.button_about.Text = "About";
            this.button_about.UseVisualStyleBackColor = false;
            this.button_about.Click += new System.EventHandler(this.button_about_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label_win
            // 
            this.label_win.AutoSize = true;
            this.label_win.BackColor = System.Drawing.Color.Green;
            this.label_win.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_win.ForeColor = System.Drawing.Color.White;
            this.label_win.Location = new System.Drawing.Point(18, 319);
            this.label_win.Name = "label_win";
            this.label_win.Size = new System.Drawing.Size(219, 24);
            this.label_win.TabIndex = 10;
            this.label_win.Text = "Congratulation! You  win!";
            this.label_win.Visible = false;
            // 
            // label_lose
            // 
            this.label_lose.AutoSize = true;
            this.label_lose.BackColor = System.Drawing.Color.Red;
            this.label_lose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_lose.ForeColor = System.Drawing.Color.White;
            this.label_lose.Location = new System.Drawing.Point(78, 319);
            this.label_lose.Name = "label_lose";
            this.label_lose.Size = new System.Drawing.Size(100, 24);
            this.label_lose.TabIndex = 11;
            this.label_lose.Text = "You  Lose!";
            this.label_lose.Visible = false;
            // 
            // button_base_2
            // 
            this.button_base_2.BackColor = System.Drawing.Color.SaddleBrown;
            this.button_base_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_base_2.Location = new System.Drawing.Point(29, 30);
            this.button_base_2.Name = "button_base_2";
            this.button_base_2.Size = new System.Drawing.Size(480, 480);
            this.button_base_2.TabIndex = 12;
            this.button_base_2.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_hint);
            this.groupBox1.Controls.Add(this.label_lose);
            this.groupBox1.Controls.Add(this.button_restart);
            this.groupBox1.Controls.Add(this.label_win);
            this.groupBox1.Controls.Add(this.radioButton_8x8);
            this.groupBox1.Controls.Add(this.button_about);
            this.groupBox1.Controls.Add(this.radioButton_16x16);
            this.groupBox1.Controls.Add(this.radioButton_10x10);
            this.groupBox1.Controls.Add(this.button_high_score);
            this.groupBox1.Controls.Add(this.label_time_countdown);
            this.groupBox1.Controls.Add(this.label_move);
            this.groupBox1.Location = new System.Drawing.Point(529, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(255, 384);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // label_author
            // 
            this.label_author.AutoSize = true;
            this.label_author.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_author.ForeColor = System.Drawing.Color.Brown;
            this.label_author.Location = new System.Drawing.Point(595, 480);
            this.label_author.Name = "label_author";
            this.label_author.Size = new System.Drawing.Size(130, 30);
            this.label_author.TabIndex = 14;
            this.label_author.Text = "Mines game\r\nTran Van An";
            this.label_author.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_base
            // 
            this.button_base.BackColor = System.Drawing.Color.White;
            this.button_base.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_base.Location = new System.Drawing.Point(33, 34);
            this.button_base.Name = "button_base";
            this.button_base.Size = new System.Drawing.Size(472, 472);
            this.button_base.TabIndex = 0;
            this.button_base.UseVisualStyleBackColor = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(803, 537);
            this.Controls.Add(this.label_author);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_base);
            this.Controls.Add(this.button_base_2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mines";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button_base;
        private System.Windows.Forms.Button button_restart;
        private System.Windows.Forms.RadioButton radioButton_8x8;
        private System.Windows.Forms.RadioButton radioButton_16x16;
        private System.Windows.Forms.RadioButton radioButton_10x10;
        private System.Windows.Forms.Label label_time_countdown;
        private System.Windows.Forms.Label label_move;
        private System.Windows.Forms.Button button_high_score;
        private System.Windows.Forms.Button button_hint;
        private System.Windows.Forms.Button button_about;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label_win;
        private System.Windows.Forms.Label label_lose;
        private System.Windows.Forms.Button button_base_2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_author;
    }
}
