namespace WindowsFormsApplication10
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Timer timNotDelay;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Timer timPollCommands;
        private System.Windows.Forms.Label labIp;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnWristDown;
        private System.Windows.Forms.Button btnJawClose;
        private System.Windows.Forms.Button btnElbowDown;
        private System.Windows.Forms.Button btnShoulderDown;
        private System.Windows.Forms.Button btnJawOpen;
        private System.Windows.Forms.Button btnWristUp;
        private System.Windows.Forms.Button btnElbowUp;
        private System.Windows.Forms.Button btnShoulderUp;
        private System.Windows.Forms.Button btnBaseAnticlockwise;
        private System.Windows.Forms.Button btnBaseClockwise;
        private System.Windows.Forms.Button btnRoverForward;
        private System.Windows.Forms.Button btnRoverReverse;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.LinkLabel linkLabel1;
        public System.Windows.Forms.Label labCommandStat;
        private System.Windows.Forms.Timer timerNotificationAlert;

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
            this.components = new System.ComponentModel.Container();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.timNotDelay = new System.Windows.Forms.Timer(this.components);
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.timPollCommands = new System.Windows.Forms.Timer(this.components);
            this.labIp = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnWristDown = new System.Windows.Forms.Button();
            this.btnJawClose = new System.Windows.Forms.Button();
            this.btnElbowDown = new System.Windows.Forms.Button();
            this.btnShoulderDown = new System.Windows.Forms.Button();
            this.btnJawOpen = new System.Windows.Forms.Button();
            this.btnWristUp = new System.Windows.Forms.Button();
            this.btnElbowUp = new System.Windows.Forms.Button();
            this.btnShoulderUp = new System.Windows.Forms.Button();
            this.btnBaseAnticlockwise = new System.Windows.Forms.Button();
            this.btnBaseClockwise = new System.Windows.Forms.Button();
            this.btnRoverForward = new System.Windows.Forms.Button();
            this.btnRoverReverse = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labCommandStat = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button4 = new System.Windows.Forms.Button();
            this.timerNotificationAlert = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(15, 18);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 2;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(163, 18);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Connect";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // timNotDelay
            // 
            this.timNotDelay.Interval = 20000;
            this.timNotDelay.Tick += new System.EventHandler(this.timNotDelay_Tick);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(2, 216);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(448, 134);
            this.listBox1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Command";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(99, 14);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 7;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(31, 40);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(206, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "Send";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(244, 18);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 9;
            this.button3.Text = "Stop";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(13, 193);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(212, 20);
            this.label2.TabIndex = 10;
            this.label2.Text = "Serial Data From Arduino";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Location = new System.Drawing.Point(9, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 55);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Communication";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Location = new System.Drawing.Point(10, 79);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(438, 69);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Interaction";
            // 
            // timPollCommands
            // 
            this.timPollCommands.Interval = 300;
            this.timPollCommands.Tick += new System.EventHandler(this.timPollCommands_Tick);
            // 
            // labIp
            // 
            this.labIp.AutoSize = true;
            this.labIp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labIp.Location = new System.Drawing.Point(13, 166);
            this.labIp.Name = "labIp";
            this.labIp.Size = new System.Drawing.Size(66, 24);
            this.labIp.TabIndex = 17;
            this.labIp.Text = "label3";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Info;
            this.groupBox3.BackgroundImage = global::ArduinoSerial.Properties.Resources.bg;
            this.groupBox3.Controls.Add(this.btnWristDown);
            this.groupBox3.Controls.Add(this.btnJawClose);
            this.groupBox3.Controls.Add(this.btnElbowDown);
            this.groupBox3.Controls.Add(this.btnShoulderDown);
            this.groupBox3.Controls.Add(this.btnJawOpen);
            this.groupBox3.Controls.Add(this.btnWristUp);
            this.groupBox3.Controls.Add(this.btnElbowUp);
            this.groupBox3.Controls.Add(this.btnShoulderUp);
            this.groupBox3.Controls.Add(this.btnBaseAnticlockwise);
            this.groupBox3.Controls.Add(this.btnBaseClockwise);
            this.groupBox3.Controls.Add(this.btnRoverForward);
            this.groupBox3.Controls.Add(this.btnRoverReverse);
            this.groupBox3.Location = new System.Drawing.Point(456, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(821, 552);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Robotic Control Panel";
            // 
            // btnWristDown
            // 
            this.btnWristDown.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnWristDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWristDown.Location = new System.Drawing.Point(351, 150);
            this.btnWristDown.Name = "btnWristDown";
            this.btnWristDown.Size = new System.Drawing.Size(85, 27);
            this.btnWristDown.TabIndex = 47;
            this.btnWristDown.Text = "V Wrist Down";
            this.btnWristDown.UseVisualStyleBackColor = false;
            this.btnWristDown.Click += new System.EventHandler(this.btnWristDown_Click);
            // 
            // btnJawClose
            // 
            this.btnJawClose.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnJawClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJawClose.Location = new System.Drawing.Point(675, 130);
            this.btnJawClose.Name = "btnJawClose";
            this.btnJawClose.Size = new System.Drawing.Size(70, 27);
            this.btnJawClose.TabIndex = 46;
            this.btnJawClose.Text = ">close<";
            this.btnJawClose.UseVisualStyleBackColor = false;
            this.btnJawClose.Click += new System.EventHandler(this.btnJawClose_Click);
            // 
            // btnElbowDown
            // 
            this.btnElbowDown.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnElbowDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnElbowDown.Location = new System.Drawing.Point(222, 173);
            this.btnElbowDown.Name = "btnElbowDown";
            this.btnElbowDown.Size = new System.Drawing.Size(86, 27);
            this.btnElbowDown.TabIndex = 49;
            this.btnElbowDown.Text = "VElbow Down";
            this.btnElbowDown.UseVisualStyleBackColor = false;
            this.btnElbowDown.Click += new System.EventHandler(this.btnElbowDown_Click);
            // 
            // btnShoulderDown
            // 
            this.btnShoulderDown.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnShoulderDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShoulderDown.Location = new System.Drawing.Point(322, 392);
            this.btnShoulderDown.Name = "btnShoulderDown";
            this.btnShoulderDown.Size = new System.Drawing.Size(114, 27);
            this.btnShoulderDown.TabIndex = 48;
            this.btnShoulderDown.Text = "V Shoulder Down";
            this.btnShoulderDown.UseVisualStyleBackColor = false;
            this.btnShoulderDown.Click += new System.EventHandler(this.btnShoulderDown_Click);
            // 
            // btnJawOpen
            // 
            this.btnJawOpen.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnJawOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJawOpen.Location = new System.Drawing.Point(713, 212);
            this.btnJawOpen.Name = "btnJawOpen";
            this.btnJawOpen.Size = new System.Drawing.Size(75, 29);
            this.btnJawOpen.TabIndex = 45;
            this.btnJawOpen.Text = "<- open->";
            this.btnJawOpen.UseVisualStyleBackColor = false;
            this.btnJawOpen.Click += new System.EventHandler(this.btnJawOpen_Click);
            // 
            // btnWristUp
            // 
            this.btnWristUp.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnWristUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWristUp.Location = new System.Drawing.Point(341, 25);
            this.btnWristUp.Name = "btnWristUp";
            this.btnWristUp.Size = new System.Drawing.Size(85, 29);
            this.btnWristUp.TabIndex = 42;
            this.btnWristUp.Text = "^| Wrist Up";
            this.btnWristUp.UseVisualStyleBackColor = false;
            this.btnWristUp.Click += new System.EventHandler(this.btnWristUp_Click);
            // 
            // btnElbowUp
            // 
            this.btnElbowUp.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnElbowUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnElbowUp.Location = new System.Drawing.Point(213, 66);
            this.btnElbowUp.Name = "btnElbowUp";
            this.btnElbowUp.Size = new System.Drawing.Size(95, 29);
            this.btnElbowUp.TabIndex = 43;
            this.btnElbowUp.Text = "^|Elbow Up";
            this.btnElbowUp.UseVisualStyleBackColor = false;
            this.btnElbowUp.Click += new System.EventHandler(this.btnElbowUp_Click);
            // 
            // btnShoulderUp
            // 
            this.btnShoulderUp.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnShoulderUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShoulderUp.Location = new System.Drawing.Point(322, 270);
            this.btnShoulderUp.Name = "btnShoulderUp";
            this.btnShoulderUp.Size = new System.Drawing.Size(91, 29);
            this.btnShoulderUp.TabIndex = 44;
            this.btnShoulderUp.Text = "^|Shoulder Up";
            this.btnShoulderUp.UseVisualStyleBackColor = false;
            this.btnShoulderUp.Click += new System.EventHandler(this.btnShoulderUp_Click);
            // 
            // btnBaseAnticlockwise
            // 
            this.btnBaseAnticlockwise.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnBaseAnticlockwise.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaseAnticlockwise.Location = new System.Drawing.Point(298, 500);
            this.btnBaseAnticlockwise.Name = "btnBaseAnticlockwise";
            this.btnBaseAnticlockwise.Size = new System.Drawing.Size(115, 23);
            this.btnBaseAnticlockwise.TabIndex = 40;
            this.btnBaseAnticlockwise.Text = "<<anticlockwise";
            this.btnBaseAnticlockwise.UseVisualStyleBackColor = false;
            this.btnBaseAnticlockwise.Click += new System.EventHandler(this.btnBaseAnticlockwise_Click);
            // 
            // btnBaseClockwise
            // 
            this.btnBaseClockwise.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnBaseClockwise.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaseClockwise.Location = new System.Drawing.Point(472, 500);
            this.btnBaseClockwise.Name = "btnBaseClockwise";
            this.btnBaseClockwise.Size = new System.Drawing.Size(113, 23);
            this.btnBaseClockwise.TabIndex = 39;
            this.btnBaseClockwise.Text = ">> clockwise";
            this.btnBaseClockwise.UseVisualStyleBackColor = false;
            this.btnBaseClockwise.Click += new System.EventHandler(this.btnBaseClockwise_Click);
            // 
            // btnRoverForward
            // 
            this.btnRoverForward.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnRoverForward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRoverForward.Location = new System.Drawing.Point(141, 490);
            this.btnRoverForward.Name = "btnRoverForward";
            this.btnRoverForward.Size = new System.Drawing.Size(75, 23);
            this.btnRoverForward.TabIndex = 37;
            this.btnRoverForward.Text = "Forward>>";
            this.btnRoverForward.UseVisualStyleBackColor = false;
            this.btnRoverForward.Click += new System.EventHandler(this.btnRoverForward_Click);
            // 
            // btnRoverReverse
            // 
            this.btnRoverReverse.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnRoverReverse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRoverReverse.Location = new System.Drawing.Point(6, 360);
            this.btnRoverReverse.Name = "btnRoverReverse";
            this.btnRoverReverse.Size = new System.Drawing.Size(96, 23);
            this.btnRoverReverse.TabIndex = 36;
            this.btnRoverReverse.Text = "<<Reverse";
            this.btnRoverReverse.UseVisualStyleBackColor = false;
            this.btnRoverReverse.Click += new System.EventHandler(this.btnRoverReverse_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labCommandStat);
            this.groupBox4.Controls.Add(this.button5);
            this.groupBox4.Controls.Add(this.linkLabel1);
            this.groupBox4.Controls.Add(this.pictureBox1);
            this.groupBox4.Controls.Add(this.button4);
            this.groupBox4.Location = new System.Drawing.Point(5, 360);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(443, 336);
            this.groupBox4.TabIndex = 20;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Camera Utilities";
            // 
            // labCommandStat
            // 
            this.labCommandStat.AutoSize = true;
            this.labCommandStat.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCommandStat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labCommandStat.Location = new System.Drawing.Point(8, 317);
            this.labCommandStat.Name = "labCommandStat";
            this.labCommandStat.Size = new System.Drawing.Size(46, 18);
            this.labCommandStat.TabIndex = 4;
            this.labCommandStat.Text = "label3";
            // 
            // button5
            // 
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Location = new System.Drawing.Point(330, 45);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(107, 23);
            this.button5.TabIndex = 3;
            this.button5.Text = "Start Streaming";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(6, 256);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(55, 13);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "linkLabel1";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(6, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(318, 236);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(330, 13);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(107, 23);
            this.button4.TabIndex = 0;
            this.button4.Text = "Start Camera";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // timerNotificationAlert
            // 
            this.timerNotificationAlert.Interval = 30000;
            this.timerNotificationAlert.Tick += new System.EventHandler(this.timerNotificationAlert_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1276, 719);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.labIp);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.groupBox4);
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
