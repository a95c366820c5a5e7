namespace CSO2_EURU_LAUNCHER
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.loginTextBox = new System.Windows.Forms.TextBox();
            this.__login = new System.Windows.Forms.PictureBox();
            this.__password = new System.Windows.Forms.PictureBox();
            this.__extConsole = new System.Windows.Forms.PictureBox();
            this.__debuginfo = new System.Windows.Forms.PictureBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.picbox_debugi = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.__login)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.__password)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.__extConsole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.__debuginfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_debugi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::CSO2_EURU_LAUNCHER.Properties.Resources._close;
            this.pictureBox1.InitialImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._close;
            this.pictureBox1.Location = new System.Drawing.Point(945, 12);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(43, 43);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = global::CSO2_EURU_LAUNCHER.Properties.Resources._user;
            this.pictureBox2.InitialImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._user;
            this.pictureBox2.Location = new System.Drawing.Point(932, 319);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(58, 58);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            this.pictureBox2.MouseHover += new System.EventHandler(this.pictureBox2_MouseHover);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Location = new System.Drawing.Point(36, 525);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(314, 22);
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = global::CSO2_EURU_LAUNCHER.Properties.Resources._empty43x43;
            this.pictureBox4.InitialImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._empty43x43;
            this.pictureBox4.Location = new System.Drawing.Point(170, 68);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(43, 43);
            this.pictureBox4.TabIndex = 3;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            this.pictureBox4.MouseLeave += new System.EventHandler(this.pictureBox4_MouseLeave);
            this.pictureBox4.MouseHover += new System.EventHandler(this.pictureBox4_MouseHover);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Image = global::CSO2_EURU_LAUNCHER.Properties.Resources._empty43x43;
            this.pictureBox5.InitialImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._empty43x43;
            this.pictureBox5.Location = new System.Drawing.Point(253, 164);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(43, 43);
            this.pictureBox5.TabIndex = 4;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            this.pictureBox5.MouseLeave += new System.EventHandler(this.pictureBox5_MouseLeave);
            this.pictureBox5.MouseHover += new System.EventHandler(this.pictureBox5_MouseHover);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Image = global::CSO2_EURU_LAUNCHER.Properties.Resources._start;
            this.pictureBox6.InitialImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._start;
            this.pictureBox6.Location = new System.Drawing.Point(36, 456);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(162, 55);
            this.pictureBox6.TabIndex = 7;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            this.pictureBox6.MouseLeave += new System.EventHandler(this.pictureBox6_MouseLeave);
            this.pictureBox6.MouseHover += new System.EventHandler(this.pictureBox6_MouseHover);
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(13)))), ((int)(((byte)(18)))));
            this.progressBar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(250)))));
            this.progressBar1.Location = new System.Drawing.Point(36, 551);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(952, 18);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 8;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Image = global::CSO2_EURU_LAUNCHER.Properties.Resources._discord;
            this.pictureBox7.InitialImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._discord;
            this.pictureBox7.Location = new System.Drawing.Point(932, 386);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(58, 65);
            this.pictureBox7.TabIndex = 9;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            this.pictureBox7.MouseLeave += new System.EventHandler(this.pictureBox7_MouseLeave);
            this.pictureBox7.MouseHover += new System.EventHandler(this.pictureBox7_MouseHover);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Image = global::CSO2_EURU_LAUNCHER.Properties.Resources._minimize;
            this.pictureBox8.InitialImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._minimize;
            this.pictureBox8.Location = new System.Drawing.Point(889, 12);
            this.pictureBox8.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(43, 43);
            this.pictureBox8.TabIndex = 10;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            this.pictureBox8.MouseLeave += new System.EventHandler(this.pictureBox8_MouseLeave);
            this.pictureBox8.MouseHover += new System.EventHandler(this.pictureBox8_MouseHover);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Image = global::CSO2_EURU_LAUNCHER.Properties.Resources._empty43x43;
            this.pictureBox9.InitialImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._empty43x43;
            this.pictureBox9.Location = new System.Drawing.Point(389, 305);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(43, 43);
            this.pictureBox9.TabIndex = 11;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            this.pictureBox9.MouseLeave += new System.EventHandler(this.pictureBox9_MouseLeave);
            this.pictureBox9.MouseHover += new System.EventHandler(this.pictureBox9_MouseHover);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Image = global::CSO2_EURU_LAUNCHER.Properties.Resources._update;
            this.pictureBox10.InitialImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._update;
            this.pictureBox10.Location = new System.Drawing.Point(224, 456);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(190, 55);
            this.pictureBox10.TabIndex = 12;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.pictureBox10_Click);
            this.pictureBox10.MouseLeave += new System.EventHandler(this.pictureBox10_MouseLeave);
            this.pictureBox10.MouseHover += new System.EventHandler(this.pictureBox10_MouseHover);
            // 
            // loginTextBox
            // 
            this.loginTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(13)))), ((int)(((byte)(18)))));
            this.loginTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.loginTextBox.Font = new System.Drawing.Font("Microsoft Tai Le", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.loginTextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.loginTextBox.Location = new System.Drawing.Point(36, 111);
            this.loginTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.loginTextBox.Name = "loginTextBox";
            this.loginTextBox.Size = new System.Drawing.Size(396, 43);
            this.loginTextBox.TabIndex = 13;
            this.loginTextBox.TextChanged += new System.EventHandler(this.loginTextBox_TextChanged);
            // 
            // __login
            // 
            this.__login.BackColor = System.Drawing.Color.Transparent;
            this.__login.Image = global::CSO2_EURU_LAUNCHER.Properties.Resources._login;
            this.__login.InitialImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._login;
            this.__login.Location = new System.Drawing.Point(36, 68);
            this.__login.Margin = new System.Windows.Forms.Padding(0);
            this.__login.Name = "__login";
            this.__login.Size = new System.Drawing.Size(396, 86);
            this.__login.TabIndex = 15;
            this.__login.TabStop = false;
            // 
            // __password
            // 
            this.__password.BackColor = System.Drawing.Color.Transparent;
            this.__password.Image = global::CSO2_EURU_LAUNCHER.Properties.Resources._pw;
            this.__password.InitialImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._pw;
            this.__password.Location = new System.Drawing.Point(36, 164);
            this.__password.Margin = new System.Windows.Forms.Padding(0);
            this.__password.Name = "__password";
            this.__password.Size = new System.Drawing.Size(312, 86);
            this.__password.TabIndex = 16;
            this.__password.TabStop = false;
            // 
            // __extConsole
            // 
            this.__extConsole.BackColor = System.Drawing.Color.Transparent;
            this.__extConsole.Image = global::CSO2_EURU_LAUNCHER.Properties.Resources._console;
            this.__extConsole.InitialImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._console;
            this.__extConsole.Location = new System.Drawing.Point(36, 305);
            this.__extConsole.Margin = new System.Windows.Forms.Padding(0);
            this.__extConsole.Name = "__extConsole";
            this.__extConsole.Size = new System.Drawing.Size(353, 43);
            this.__extConsole.TabIndex = 17;
            this.__extConsole.TabStop = false;
            // 
            // __debuginfo
            // 
            this.__debuginfo.BackColor = System.Drawing.Color.Transparent;
            this.__debuginfo.Image = global::CSO2_EURU_LAUNCHER.Properties.Resources._debuginfo;
            this.__debuginfo.InitialImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._debuginfo;
            this.__debuginfo.Location = new System.Drawing.Point(36, 358);
            this.__debuginfo.Margin = new System.Windows.Forms.Padding(0);
            this.__debuginfo.Name = "__debuginfo";
            this.__debuginfo.Size = new System.Drawing.Size(388, 43);
            this.__debuginfo.TabIndex = 18;
            this.__debuginfo.TabStop = false;
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(13)))), ((int)(((byte)(18)))));
            this.passwordTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.passwordTextBox.Font = new System.Drawing.Font("Microsoft Tai Le", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.passwordTextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.passwordTextBox.Location = new System.Drawing.Point(36, 207);
            this.passwordTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(312, 43);
            this.passwordTextBox.TabIndex = 19;
            this.passwordTextBox.TextChanged += new System.EventHandler(this.passwordTextBox_TextChanged);
            // 
            // picbox_debugi
            // 
            this.picbox_debugi.BackColor = System.Drawing.Color.Transparent;
            this.picbox_debugi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbox_debugi.Image = global::CSO2_EURU_LAUNCHER.Properties.Resources._empty43x43;
            this.picbox_debugi.InitialImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._empty43x43;
            this.picbox_debugi.Location = new System.Drawing.Point(424, 358);
            this.picbox_debugi.Name = "picbox_debugi";
            this.picbox_debugi.Size = new System.Drawing.Size(43, 43);
            this.picbox_debugi.TabIndex = 20;
            this.picbox_debugi.TabStop = false;
            this.picbox_debugi.Click += new System.EventHandler(this.picbox_debugi_Click);
            this.picbox_debugi.MouseLeave += new System.EventHandler(this.picbox_debugi_MouseLeave);
            this.picbox_debugi.MouseHover += new System.EventHandler(this.picbox_debugi_MouseHover);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Image = global::CSO2_EURU_LAUNCHER.Properties.Resources._logo;
            this.pictureBox11.InitialImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._logo;
            this.pictureBox11.Location = new System.Drawing.Point(463, 451);
            this.pictureBox11.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(525, 65);
            this.pictureBox11.TabIndex = 21;
            this.pictureBox11.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::CSO2_EURU_LAUNCHER.Properties.Resources._bg;
            this.ClientSize = new System.Drawing.Size(1024, 576);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.picbox_debugi);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.loginTextBox);
            this.Controls.Add(this.__debuginfo);
            this.Controls.Add(this.__extConsole);
            this.Controls.Add(this.__password);
            this.Controls.Add(this.__login);
            this.Controls.Add(this.pictureBox10);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Counter-Strike Online 2";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.__login)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.__password)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.__extConsole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.__debuginfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_debugi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.TextBox loginTextBox;
        private System.Windows.Forms.PictureBox __login;
        private System.Windows.Forms.PictureBox __password;
        private System.Windows.Forms.PictureBox __extConsole;
        private System.Windows.Forms.PictureBox __debuginfo;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.PictureBox picbox_debugi;
        private System.Windows.Forms.PictureBox pictureBox11;
    }
}
