namespace TextBoxControl
{
    partial class TextBoxControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextBoxControl));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.B_B = new System.Windows.Forms.Button();
            this.B_D = new System.Windows.Forms.Button();
            this.B_CC = new System.Windows.Forms.Button();
            this.B_C = new System.Windows.Forms.Button();
            this.B_JJ = new System.Windows.Forms.Button();
            this.B_J = new System.Windows.Forms.Button();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.B_N0 = new System.Windows.Forms.Button();
            this.B_N9 = new System.Windows.Forms.Button();
            this.B_N8 = new System.Windows.Forms.Button();
            this.B_N7 = new System.Windows.Forms.Button();
            this.B_N6 = new System.Windows.Forms.Button();
            this.B_N5 = new System.Windows.Forms.Button();
            this.B_N4 = new System.Windows.Forms.Button();
            this.B_N3 = new System.Windows.Forms.Button();
            this.B_N2 = new System.Windows.Forms.Button();
            this.B_N1 = new System.Windows.Forms.Button();
            this.B_ok = new System.Windows.Forms.Button();
            this.B_1 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.MaxLength = 15;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(96, 21);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "0.00";
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel1.Controls.Add(this.B_B);
            this.panel1.Controls.Add(this.B_D);
            this.panel1.Controls.Add(this.B_CC);
            this.panel1.Controls.Add(this.B_C);
            this.panel1.Controls.Add(this.B_JJ);
            this.panel1.Controls.Add(this.B_J);
            this.panel1.Controls.Add(this.B_Cancel);
            this.panel1.Controls.Add(this.B_N0);
            this.panel1.Controls.Add(this.B_N9);
            this.panel1.Controls.Add(this.B_N8);
            this.panel1.Controls.Add(this.B_N7);
            this.panel1.Controls.Add(this.B_N6);
            this.panel1.Controls.Add(this.B_N5);
            this.panel1.Controls.Add(this.B_N4);
            this.panel1.Controls.Add(this.B_N3);
            this.panel1.Controls.Add(this.B_N2);
            this.panel1.Controls.Add(this.B_N1);
            this.panel1.Controls.Add(this.B_ok);
            this.panel1.Location = new System.Drawing.Point(2, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(98, 120);
            this.panel1.TabIndex = 2;
            // 
            // B_B
            // 
            this.B_B.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_B.Location = new System.Drawing.Point(49, 0);
            this.B_B.Name = "B_B";
            this.B_B.Size = new System.Drawing.Size(48, 20);
            this.B_B.TabIndex = 18;
            this.B_B.Text = "←";
            this.B_B.Click += new System.EventHandler(this.B_B_Click);
            // 
            // B_D
            // 
            this.B_D.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_D.Location = new System.Drawing.Point(49, 80);
            this.B_D.Name = "B_D";
            this.B_D.Size = new System.Drawing.Size(24, 20);
            this.B_D.TabIndex = 17;
            this.B_D.Text = "•";
            this.B_D.Click += new System.EventHandler(this.B_D_Click);
            // 
            // B_CC
            // 
            this.B_CC.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_CC.Location = new System.Drawing.Point(73, 80);
            this.B_CC.Name = "B_CC";
            this.B_CC.Size = new System.Drawing.Size(24, 20);
            this.B_CC.TabIndex = 16;
            this.B_CC.Text = "÷";
            this.B_CC.Click += new System.EventHandler(this.B_CC_Click);
            // 
            // B_C
            // 
            this.B_C.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_C.Location = new System.Drawing.Point(73, 60);
            this.B_C.Name = "B_C";
            this.B_C.Size = new System.Drawing.Size(24, 20);
            this.B_C.TabIndex = 15;
            this.B_C.Text = "×";
            this.B_C.Click += new System.EventHandler(this.B_C_Click);
            // 
            // B_JJ
            // 
            this.B_JJ.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_JJ.Location = new System.Drawing.Point(73, 40);
            this.B_JJ.Name = "B_JJ";
            this.B_JJ.Size = new System.Drawing.Size(24, 20);
            this.B_JJ.TabIndex = 14;
            this.B_JJ.Text = "－";
            this.B_JJ.Click += new System.EventHandler(this.B_JJ_Click);
            // 
            // B_J
            // 
            this.B_J.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_J.Location = new System.Drawing.Point(73, 20);
            this.B_J.Name = "B_J";
            this.B_J.Size = new System.Drawing.Size(24, 20);
            this.B_J.TabIndex = 13;
            this.B_J.Text = "＋";
            this.B_J.Click += new System.EventHandler(this.B_J_Click);
            // 
            // B_Cancel
            // 
            this.B_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_Cancel.Location = new System.Drawing.Point(1, 0);
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.Size = new System.Drawing.Size(48, 20);
            this.B_Cancel.TabIndex = 11;
            this.B_Cancel.Text = "归零";
            this.B_Cancel.Click += new System.EventHandler(this.B_Cancel_Click);
            // 
            // B_N0
            // 
            this.B_N0.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_N0.Location = new System.Drawing.Point(1, 80);
            this.B_N0.Name = "B_N0";
            this.B_N0.Size = new System.Drawing.Size(48, 20);
            this.B_N0.TabIndex = 10;
            this.B_N0.Text = "0";
            this.B_N0.Click += new System.EventHandler(this.B_N0_Click);
            // 
            // B_N9
            // 
            this.B_N9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_N9.Location = new System.Drawing.Point(49, 60);
            this.B_N9.Name = "B_N9";
            this.B_N9.Size = new System.Drawing.Size(24, 20);
            this.B_N9.TabIndex = 9;
            this.B_N9.Text = "9";
            this.B_N9.Click += new System.EventHandler(this.B_N9_Click);
            // 
            // B_N8
            // 
            this.B_N8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_N8.Location = new System.Drawing.Point(25, 60);
            this.B_N8.Name = "B_N8";
            this.B_N8.Size = new System.Drawing.Size(24, 20);
            this.B_N8.TabIndex = 8;
            this.B_N8.Text = "8";
            this.B_N8.Click += new System.EventHandler(this.B_N8_Click);
            // 
            // B_N7
            // 
            this.B_N7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_N7.Location = new System.Drawing.Point(1, 60);
            this.B_N7.Name = "B_N7";
            this.B_N7.Size = new System.Drawing.Size(24, 20);
            this.B_N7.TabIndex = 7;
            this.B_N7.Text = "7";
            this.B_N7.Click += new System.EventHandler(this.B_N7_Click);
            // 
            // B_N6
            // 
            this.B_N6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_N6.Location = new System.Drawing.Point(49, 40);
            this.B_N6.Name = "B_N6";
            this.B_N6.Size = new System.Drawing.Size(24, 20);
            this.B_N6.TabIndex = 6;
            this.B_N6.Text = "6";
            this.B_N6.Click += new System.EventHandler(this.B_N6_Click);
            // 
            // B_N5
            // 
            this.B_N5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_N5.Location = new System.Drawing.Point(25, 40);
            this.B_N5.Name = "B_N5";
            this.B_N5.Size = new System.Drawing.Size(24, 20);
            this.B_N5.TabIndex = 5;
            this.B_N5.Text = "5";
            this.B_N5.Click += new System.EventHandler(this.B_N5_Click);
            // 
            // B_N4
            // 
            this.B_N4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_N4.Location = new System.Drawing.Point(1, 40);
            this.B_N4.Name = "B_N4";
            this.B_N4.Size = new System.Drawing.Size(24, 20);
            this.B_N4.TabIndex = 4;
            this.B_N4.Text = "4";
            this.B_N4.Click += new System.EventHandler(this.B_N4_Click);
            // 
            // B_N3
            // 
            this.B_N3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_N3.Location = new System.Drawing.Point(49, 20);
            this.B_N3.Name = "B_N3";
            this.B_N3.Size = new System.Drawing.Size(24, 20);
            this.B_N3.TabIndex = 3;
            this.B_N3.Text = "3";
            this.B_N3.Click += new System.EventHandler(this.B_N3_Click);
            // 
            // B_N2
            // 
            this.B_N2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_N2.Location = new System.Drawing.Point(25, 20);
            this.B_N2.Name = "B_N2";
            this.B_N2.Size = new System.Drawing.Size(24, 20);
            this.B_N2.TabIndex = 2;
            this.B_N2.Text = "2";
            this.B_N2.Click += new System.EventHandler(this.B_N2_Click);
            // 
            // B_N1
            // 
            this.B_N1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_N1.Location = new System.Drawing.Point(1, 20);
            this.B_N1.Name = "B_N1";
            this.B_N1.Size = new System.Drawing.Size(24, 20);
            this.B_N1.TabIndex = 1;
            this.B_N1.Text = "1";
            this.B_N1.Click += new System.EventHandler(this.B_N1_Click);
            // 
            // B_ok
            // 
            this.B_ok.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.B_ok.Location = new System.Drawing.Point(1, 100);
            this.B_ok.Name = "B_ok";
            this.B_ok.Size = new System.Drawing.Size(96, 20);
            this.B_ok.TabIndex = 0;
            this.B_ok.Text = "= 确定";
            this.B_ok.Click += new System.EventHandler(this.B_ok_Click);
            // 
            // B_1
            // 
            this.B_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.B_1.Image = ((System.Drawing.Image)(resources.GetObject("B_1.Image")));
            this.B_1.Location = new System.Drawing.Point(96, 0);
            this.B_1.Name = "B_1";
            this.B_1.Size = new System.Drawing.Size(18, 21);
            this.B_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.B_1.TabIndex = 3;
            this.B_1.TabStop = false;
            this.B_1.Click += new System.EventHandler(this.B_1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(100, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 119);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // TextBoxControl
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.B_1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "TextBoxControl";
            this.Size = new System.Drawing.Size(115, 143);
            this.Load += new System.EventHandler(this.TextBoxControl_Load);
            this.Enter += new System.EventHandler(this.TextBoxControl_Enter);
            this.Leave += new System.EventHandler(this.TextBoxControl_Leave);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button B_N1;
        private System.Windows.Forms.Button B_N2;
        private System.Windows.Forms.Button B_N3;
        private System.Windows.Forms.Button B_N4;
        private System.Windows.Forms.Button B_N5;
        private System.Windows.Forms.Button B_N6;
        private System.Windows.Forms.Button B_N7;
        private System.Windows.Forms.Button B_N8;
        private System.Windows.Forms.Button B_N9;
        private System.Windows.Forms.Button B_N0;
        private System.Windows.Forms.Button B_ok;
        private System.Windows.Forms.Button B_Cancel;
        private System.Windows.Forms.Button B_J;
        private System.Windows.Forms.Button B_JJ;
        private System.Windows.Forms.Button B_C;
        private System.Windows.Forms.Button B_CC;
        private System.Windows.Forms.Button B_D;
        private System.Windows.Forms.Button B_B;
        private System.Windows.Forms.PictureBox B_1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
