namespace ClassicPlayer {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel panGrabber;
        private System.Windows.Forms.Button btnDirectory;
        private System.Windows.Forms.Button btnSMB1;
        private System.Windows.Forms.Button btnSMB2;
        private System.Windows.Forms.Button btnSMB3;
        private System.Windows.Forms.Button btnLOZ1;
        private System.Windows.Forms.Button btnLOZ2;
        private System.Windows.Forms.Button btnLOZ3;
        private System.Windows.Forms.Button btnSMB4;
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnExit = new System.Windows.Forms.Button();
            this.panGrabber = new System.Windows.Forms.Panel();
            this.btnDirectory = new System.Windows.Forms.Button();
            this.btnSMB1 = new System.Windows.Forms.Button();
            this.btnSMB2 = new System.Windows.Forms.Button();
            this.btnSMB3 = new System.Windows.Forms.Button();
            this.btnLOZ1 = new System.Windows.Forms.Button();
            this.btnLOZ2 = new System.Windows.Forms.Button();
            this.btnLOZ3 = new System.Windows.Forms.Button();
            this.btnSMB4 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // btnExit
            //
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.BackColor = System.Drawing.Color.Red;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Location = new System.Drawing.Point(774, 1);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(20, 20);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "X";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            //
            // panGrabber
            //
            this.panGrabber.BackColor = System.Drawing.Color.Transparent;
            this.panGrabber.BackgroundImage = global::ClassicPlayer.Properties.Resources.Grabber1;
            this.panGrabber.Location = new System.Drawing.Point(0, 0);
            this.panGrabber.Name = "panGrabber";
            this.panGrabber.Size = new System.Drawing.Size(30, 30);
            this.panGrabber.TabIndex = 1;
            this.panGrabber.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panGrabber_MouseMove);
            //
            // btnDirectory
            //
            this.btnDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDirectory.BackColor = System.Drawing.Color.Transparent;
            this.btnDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDirectory.ForeColor = System.Drawing.Color.Gray;
            this.btnDirectory.Location = new System.Drawing.Point(0, 472);
            this.btnDirectory.Name = "btnDirectory";
            this.btnDirectory.Size = new System.Drawing.Size(120, 23);
            this.btnDirectory.TabIndex = 2;
            this.btnDirectory.Text = "Choose Directory";
            this.btnDirectory.UseVisualStyleBackColor = false;
            this.btnDirectory.Visible = false;
            this.btnDirectory.Click += new System.EventHandler(this.btnDirectory_Click);
            //
            // btnSMB1
            //
            this.btnSMB1.BackColor = System.Drawing.Color.Black;
            this.btnSMB1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSMB1.BackgroundImage")));
            this.btnSMB1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSMB1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSMB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSMB1.ForeColor = System.Drawing.Color.White;
            this.btnSMB1.Location = new System.Drawing.Point(12, 36);
            this.btnSMB1.Name = "btnSMB1";
            this.btnSMB1.Size = new System.Drawing.Size(150, 210);
            this.btnSMB1.TabIndex = 3;
            this.btnSMB1.UseVisualStyleBackColor = false;
            this.btnSMB1.Click += new System.EventHandler(this.btnROM_Click);
            //
            // btnSMB2
            //
            this.btnSMB2.BackColor = System.Drawing.Color.Black;
            this.btnSMB2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSMB2.BackgroundImage")));
            this.btnSMB2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSMB2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSMB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSMB2.ForeColor = System.Drawing.Color.White;
            this.btnSMB2.Location = new System.Drawing.Point(168, 36);
            this.btnSMB2.Name = "btnSMB2";
            this.btnSMB2.Size = new System.Drawing.Size(150, 210);
            this.btnSMB2.TabIndex = 4;
            this.btnSMB2.UseVisualStyleBackColor = false;
            this.btnSMB2.Click += new System.EventHandler(this.btnROM_Click);
            //
            // btnSMB3
            //
            this.btnSMB3.BackColor = System.Drawing.Color.Black;
            this.btnSMB3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSMB3.BackgroundImage")));
            this.btnSMB3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSMB3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSMB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSMB3.ForeColor = System.Drawing.Color.White;
            this.btnSMB3.Location = new System.Drawing.Point(324, 36);
            this.btnSMB3.Name = "btnSMB3";
            this.btnSMB3.Size = new System.Drawing.Size(150, 210);
            this.btnSMB3.TabIndex = 5;
            this.btnSMB3.UseVisualStyleBackColor = false;
            this.btnSMB3.Click += new System.EventHandler(this.btnROM_Click);
            //
            // btnLOZ1
            //
            this.btnLOZ1.BackColor = System.Drawing.Color.Black;
            this.btnLOZ1.BackgroundImage = global::ClassicPlayer.Properties.Resources.LOZ1_box;
            this.btnLOZ1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLOZ1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLOZ1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLOZ1.ForeColor = System.Drawing.Color.White;
            this.btnLOZ1.Location = new System.Drawing.Point(88, 252);
            this.btnLOZ1.Name = "btnLOZ1";
            this.btnLOZ1.Size = new System.Drawing.Size(150, 210);
            this.btnLOZ1.TabIndex = 6;
            this.btnLOZ1.UseVisualStyleBackColor = false;
            this.btnLOZ1.Click += new System.EventHandler(this.btnROM_Click);
            //
            // btnLOZ2
            //
            this.btnLOZ2.BackColor = System.Drawing.Color.Black;
            this.btnLOZ2.BackgroundImage = global::ClassicPlayer.Properties.Resources.LOZ2_box;
            this.btnLOZ2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLOZ2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLOZ2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLOZ2.ForeColor = System.Drawing.Color.White;
            this.btnLOZ2.Location = new System.Drawing.Point(244, 252);
            this.btnLOZ2.Name = "btnLOZ2";
            this.btnLOZ2.Size = new System.Drawing.Size(150, 210);
            this.btnLOZ2.TabIndex = 7;
            this.btnLOZ2.UseVisualStyleBackColor = false;
            this.btnLOZ2.Click += new System.EventHandler(this.btnROM_Click);
            //
            // btnLOZ3
            //
            this.btnLOZ3.BackColor = System.Drawing.Color.Black;
            this.btnLOZ3.BackgroundImage = global::ClassicPlayer.Properties.Resources.LOZ3_box;
            this.btnLOZ3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLOZ3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLOZ3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLOZ3.ForeColor = System.Drawing.Color.White;
            this.btnLOZ3.Location = new System.Drawing.Point(400, 252);
            this.btnLOZ3.Name = "btnLOZ3";
            this.btnLOZ3.Size = new System.Drawing.Size(300, 210);
            this.btnLOZ3.TabIndex = 8;
            this.btnLOZ3.UseVisualStyleBackColor = false;
            this.btnLOZ3.Click += new System.EventHandler(this.btnROM_Click);
            //
            // btnSMB4
            //
            this.btnSMB4.BackColor = System.Drawing.Color.Black;
            this.btnSMB4.BackgroundImage = global::ClassicPlayer.Properties.Resources.SMB4_box;
            this.btnSMB4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSMB4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSMB4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSMB4.ForeColor = System.Drawing.Color.White;
            this.btnSMB4.Location = new System.Drawing.Point(480, 36);
            this.btnSMB4.Name = "btnSMB4";
            this.btnSMB4.Size = new System.Drawing.Size(300, 210);
            this.btnSMB4.TabIndex = 9;
            this.btnSMB4.UseVisualStyleBackColor = false;
            this.btnSMB4.Click += new System.EventHandler(this.btnROM_Click);
            //
            // Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::ClassicPlayer.Properties.Resources.pattern;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(795, 496);
            this.Controls.Add(this.btnSMB4);
            this.Controls.Add(this.btnLOZ3);
            this.Controls.Add(this.btnLOZ2);
            this.Controls.Add(this.btnLOZ1);
            this.Controls.Add(this.btnSMB3);
            this.Controls.Add(this.btnSMB2);
            this.Controls.Add(this.btnSMB1);
            this.Controls.Add(this.btnDirectory);
            this.Controls.Add(this.panGrabber);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "ClassicPlayer";
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
