using System.Windows.Forms;

namespace GPSPeek
{
    partial class FrmMain
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            lblPicName = new Label();
            BtnDispMap = new Button();
            BtnQuit = new Button();
            BtnChoose = new Button();
            pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Yellow;
            label1.Font = new System.Drawing.Font("Bodoni MT Condensed", 26.14286F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(672, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(180, 73);
            label1.TabIndex = 0;
            label1.Text = "GPSPeek";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.857143F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(69, 105);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(160, 29);
            label2.TabIndex = 1;
            label2.Text = "Picture name:";
            // 
            // lblPicName
            // 
            lblPicName.AutoSize = true;
            lblPicName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblPicName.Location = new System.Drawing.Point(69, 134);
            lblPicName.Name = "lblPicName";
            lblPicName.Size = new System.Drawing.Size(159, 32);
            lblPicName.TabIndex = 2;
            lblPicName.Text = "lblPicName";
            // 
            // BtnDispMap
            // 
            BtnDispMap.BackColor = System.Drawing.Color.Lime;
            BtnDispMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.85714F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            BtnDispMap.Location = new System.Drawing.Point(74, 308);
            BtnDispMap.Name = "BtnDispMap";
            BtnDispMap.Size = new System.Drawing.Size(308, 103);
            BtnDispMap.TabIndex = 3;
            BtnDispMap.Text = "&Display Map";
            BtnDispMap.UseVisualStyleBackColor = false;
            BtnDispMap.Click += BtnDispMap_Click;
            // 
            // BtnQuit
            // 
            BtnQuit.BackColor = System.Drawing.Color.Red;
            BtnQuit.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.85714F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            BtnQuit.Location = new System.Drawing.Point(453, 308);
            BtnQuit.Name = "BtnQuit";
            BtnQuit.Size = new System.Drawing.Size(153, 103);
            BtnQuit.TabIndex = 4;
            BtnQuit.Text = "&Quit";
            BtnQuit.UseVisualStyleBackColor = false;
            BtnQuit.Click += BtnQuit_Click;
            // 
            // BtnChoose
            // 
            BtnChoose.BackColor = System.Drawing.Color.DeepSkyBlue;
            BtnChoose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            BtnChoose.Location = new System.Drawing.Point(245, 223);
            BtnChoose.Name = "BtnChoose";
            BtnChoose.Size = new System.Drawing.Size(282, 53);
            BtnChoose.TabIndex = 5;
            BtnChoose.Text = "&Choose a Picture";
            BtnChoose.UseVisualStyleBackColor = false;
            BtnChoose.Click += BtnChoose_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Location = new System.Drawing.Point(836, 195);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(431, 269);
            pictureBox1.TabIndex = 6;
            pictureBox1.TabStop = false;
            // 
            // FrmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1482, 476);
            Controls.Add(pictureBox1);
            Controls.Add(BtnChoose);
            Controls.Add(BtnQuit);
            Controls.Add(BtnDispMap);
            Controls.Add(lblPicName);
            Controls.Add(label2);
            Controls.Add(label1);
            Name = "FrmMain";
            Text = "Form1";
            Load += FrmMain_Load;
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private Label label2;
        private Label lblPicName;
        private Button BtnDispMap;
        private Button BtnQuit;
        private Button BtnChoose;
        private PictureBox pictureBox1;
    }
}
