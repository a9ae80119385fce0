namespace BakalarskaPrace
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
            this.components = new System.ComponentModel.Container();
            this.label14 = new System.Windows.Forms.Label();
            this.LabelS4 = new System.Windows.Forms.Label();
            this.LabelS3 = new System.Windows.Forms.Label();
            this.LabelS2 = new System.Windows.Forms.Label();
            this.LabelS1 = new System.Windows.Forms.Label();
            this.LabelNatoceni4 = new System.Windows.Forms.Label();
            this.LabelNatoceni3 = new System.Windows.Forms.Label();
            this.LabelNatoceni2 = new System.Windows.Forms.Label();
            this.LabelNatoceni1 = new System.Windows.Forms.Label();
            this.ScrollS4 = new System.Windows.Forms.HScrollBar();
            this.ScrollS3 = new System.Windows.Forms.HScrollBar();
            this.ScrollS2 = new System.Windows.Forms.HScrollBar();
            this.ScrollS1 = new System.Windows.Forms.HScrollBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Home = new System.Windows.Forms.Button();
            this.Reset = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.PolohaX = new System.Windows.Forms.Label();
            this.PolohaY = new System.Windows.Forms.Label();
            this.PolohaZ = new System.Windows.Forms.Label();
            this.Pripojeni = new System.Windows.Forms.Button();
            this.Script = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(460, 75);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 17);
            this.label14.TabIndex = 96;
            this.label14.Text = "Uhel natočení";
            // 
            // LabelS4
            // 
            this.LabelS4.AutoSize = true;
            this.LabelS4.Location = new System.Drawing.Point(142, 233);
            this.LabelS4.Name = "LabelS4";
            this.LabelS4.Size = new System.Drawing.Size(57, 17);
            this.LabelS4.TabIndex = 95;
            this.LabelS4.Text = "Servo 4";
            // 
            // LabelS3
            // 
            this.LabelS3.AutoSize = true;
            this.LabelS3.Location = new System.Drawing.Point(142, 193);
            this.LabelS3.Name = "LabelS3";
            this.LabelS3.Size = new System.Drawing.Size(57, 17);
            this.LabelS3.TabIndex = 94;
            this.LabelS3.Text = "Servo 3";
            // 
            // LabelS2
            // 
            this.LabelS2.AutoSize = true;
            this.LabelS2.Location = new System.Drawing.Point(142, 150);
            this.LabelS2.Name = "LabelS2";
            this.LabelS2.Size = new System.Drawing.Size(57, 17);
            this.LabelS2.TabIndex = 93;
            this.LabelS2.Text = "Servo 2";
            // 
            // LabelS1
            // 
            this.LabelS1.AutoSize = true;
            this.LabelS1.BackColor = System.Drawing.SystemColors.Control;
            this.LabelS1.ForeColor = System.Drawing.Color.Black;
            this.LabelS1.Location = new System.Drawing.Point(142, 111);
            this.LabelS1.Name = "LabelS1";
            this.LabelS1.Size = new System.Drawing.Size(57, 17);
            this.LabelS1.TabIndex = 92;
            this.LabelS1.Text = "Servo 1";
            // 
            // LabelNatoceni4
            // 
            this.LabelNatoceni4.AutoSize = true;
            this.LabelNatoceni4.Location = new System.Drawing.Point(501, 233);
            this.LabelNatoceni4.Name = "LabelNatoceni4";
            this.LabelNatoceni4.Size = new System.Drawing.Size(26, 17);
            this.LabelNatoceni4.TabIndex = 91;
            this.LabelNatoceni4.Text = "xxx";
            // 
            // LabelNatoceni3
            // 
            this.LabelNatoceni3.AutoSize = true;
            this.LabelNatoceni3.Location = new System.Drawing.Point(501, 197);
            this.LabelNatoceni3.Name = "LabelNatoceni3";
            this.LabelNatoceni3.Size = new System.Drawing.Size(26, 17);
            this.LabelNatoceni3.TabIndex = 90;
            this.LabelNatoceni3.Text = "xxx";
            // 
            // LabelNatoceni2
            // 
            this.LabelNatoceni2.AutoSize = true;
            this.LabelNatoceni2.Location = new System.Drawing.Point(501, 150);
            this.LabelNatoceni2.Name = "LabelNatoceni2";
            this.LabelNatoceni2.Size = new System.Drawing.Size(26, 17);
            this.LabelNatoceni2.TabIndex = 89;
            this.LabelNatoceni2.Text = "xxx";
            // 
            // LabelNatoceni1
            // 
            this.LabelNatoceni1.AutoSize = true;
            this.LabelNatoceni1.Location = new System.Drawing.Point(501, 111);
            this.LabelNatoceni1.Name = "LabelNatoceni1";
            this.LabelNatoceni1.Size = new System.Drawing.Size(26, 17);
            this.LabelNatoceni1.TabIndex = 88;
            this.LabelNatoceni1.Text = "xxx";
            // 
            // ScrollS4
            // 
            this.ScrollS4.Location = new System.Drawing.Point(215, 228);
            this.ScrollS4.Maximum = 27;
            this.ScrollS4.Minimum = 5;
            this.ScrollS4.Name = "ScrollS4";
            this.ScrollS4.Size = new System.Drawing.Size(269, 21);
            this.ScrollS4.TabIndex = 87;
            this.ScrollS4.Value = 5;
            this.ScrollS4.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollS4_Scroll);
            // 
            // ScrollS3
            // 
            this.ScrollS3.Location = new System.Drawing.Point(215, 193);
            this.ScrollS3.Maximum = 314;
            this.ScrollS3.Minimum = 81;
            this.ScrollS3.Name = "ScrollS3";
            this.ScrollS3.Size = new System.Drawing.Size(269, 21);
            this.ScrollS3.TabIndex = 86;
            this.ScrollS3.Value = 81;
            this.ScrollS3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollS3_Scroll);
            // 
            // ScrollS2
            // 
            this.ScrollS2.Location = new System.Drawing.Point(215, 154);
            this.ScrollS2.Maximum = 314;
            this.ScrollS2.Minimum = 81;
            this.ScrollS2.Name = "ScrollS2";
            this.ScrollS2.Size = new System.Drawing.Size(269, 21);
            this.ScrollS2.TabIndex = 85;
            this.ScrollS2.Value = 81;
            this.ScrollS2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollS2_Scroll);
            // 
            // ScrollS1
            // 
            this.ScrollS1.Location = new System.Drawing.Point(215, 113);
            this.ScrollS1.Maximum = 27;
            this.ScrollS1.Minimum = 5;
            this.ScrollS1.Name = "ScrollS1";
            this.ScrollS1.Size = new System.Drawing.Size(269, 21);
            this.ScrollS1.TabIndex = 84;
            this.ScrollS1.Value = 5;
            this.ScrollS1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollS1_Scroll);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Home
            // 
            this.Home.Location = new System.Drawing.Point(24, 94);
            this.Home.Name = "Home";
            this.Home.Size = new System.Drawing.Size(96, 34);
            this.Home.TabIndex = 97;
            this.Home.Text = "Home";
            this.Home.UseVisualStyleBackColor = true;
            this.Home.Click += new System.EventHandler(this.Home_Click);
            // 
            // Reset
            // 
            this.Reset.Location = new System.Drawing.Point(24, 150);
            this.Reset.Name = "Reset";
            this.Reset.Size = new System.Drawing.Size(96, 38);
            this.Reset.TabIndex = 98;
            this.Reset.Text = "Reset";
            this.Reset.UseVisualStyleBackColor = true;
            this.Reset.Click += new System.EventHandler(this.Reset_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(142, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 17);
            this.label1.TabIndex = 99;
            this.label1.Text = "Poloha";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(239, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 17);
            this.label2.TabIndex = 100;
            this.label2.Text = "X";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(303, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 17);
            this.label3.TabIndex = 101;
            this.label3.Text = "Y";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(363, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 17);
            this.label4.TabIndex = 102;
            this.label4.Text = "Z";
            // 
            // PolohaX
            // 
            this.PolohaX.AutoSize = true;
            this.PolohaX.Location = new System.Drawing.Point(239, 75);
            this.PolohaX.Name = "PolohaX";
            this.PolohaX.Size = new System.Drawing.Size(26, 17);
            this.PolohaX.TabIndex = 103;
            this.PolohaX.Text = "xxx";
            // 
            // PolohaY
            // 
            this.PolohaY.AutoSize = true;
            this.PolohaY.Location = new System.Drawing.Point(303, 75);
            this.PolohaY.Name = "PolohaY";
            this.PolohaY.Size = new System.Drawing.Size(26, 17);
            this.PolohaY.TabIndex = 104;
            this.PolohaY.Text = "xxx";
            // 
            // PolohaZ
            // 
            this.PolohaZ.AutoSize = true;
            this.PolohaZ.Location = new System.Drawing.Point(363, 75);
            this.PolohaZ.Name = "PolohaZ";
            this.PolohaZ.Size = new System.Drawing.Size(26, 17);
            this.PolohaZ.TabIndex = 105;
            this.PolohaZ.Text = "xxx";
            // 
            // Pripojeni
            // 
            this.Pripojeni.Location = new System.Drawing.Point(28, 30);
            this.Pripojeni.Name = "Pripojeni";
            this.Pripojeni.Size = new System.Drawing.Size(92, 34);
            this.Pripojeni.TabIndex = 106;
            this.Pripojeni.Text = "Připojit";
            this.Pripojeni.UseVisualStyleBackColor = true;
            this.Pripojeni.Click += new System.EventHandler(this.Pripojeni_Click);
            // 
            // Script
            // 
            this.Script.Location = new System.Drawing.Point(24, 212);
            this.Script.Name = "Script";
            this.Script.Size = new System.Drawing.Size(96, 38);
            this.Script.TabIndex = 107;
            this.Script.Text = "Program";
            this.Script.UseVisualStyleBackColor = true;
            this.Script.Click += new System.EventHandler(this.Script_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 310);
            this.Controls.Add(this.Script);
            this.Controls.Add(this.Pripojeni);
            this.Controls.Add(this.PolohaZ);
            this.Controls.Add(this.PolohaY);
            this.Controls.Add(this.PolohaX);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Reset);
            this.Controls.Add(this.Home);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.LabelS4);
            this.Controls.Add(this.LabelS3);
            this.Controls.Add(this.LabelS2);
            this.Controls.Add(this.LabelS1);
            this.Controls.Add(this.LabelNatoceni4);
            this.Controls.Add(this.LabelNatoceni3);
            this.Controls.Add(this.LabelNatoceni2);
            this.Controls.Add(this.LabelNatoceni1);
            this.Controls.Add(this.ScrollS4);
            this.Controls.Add(this.ScrollS3);
            this.Controls.Add(this.ScrollS2);
            this.Controls.Add(this.ScrollS1);
            this.Name = "Form1";
            this.Text = "Robotický manipulátor";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label LabelS4;
        private System.Windows.Forms.Label LabelS3;
        private System.Windows.Forms.Label LabelS2;
        private System.Windows.Forms.Label LabelS1;
        private System.Windows.Forms.Label LabelNatoceni4;
        private System.Windows.Forms.Label LabelNatoceni3;
        private System.Windows.Forms.Label LabelNatoceni2;
        private System.Windows.Forms.Label LabelNatoceni1;
        private System.Windows.Forms.HScrollBar ScrollS4;
        private System.Windows.Forms.HScrollBar ScrollS3;
        private System.Windows.Forms.HScrollBar ScrollS2;
        private System.Windows.Forms.HScrollBar ScrollS1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button Home;
        private System.Windows.Forms.Button Reset;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label PolohaX;
        private System.Windows.Forms.Label PolohaY;
        private System.Windows.Forms.Label PolohaZ;
        private System.Windows.Forms.Button Pripojeni;
        private System.Windows.Forms.Button Script;
    }
}
