namespace LfCZo1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class AboutBox : Form
    {
        private IContainer components;
        private Label labelVersion;
        private Label labelProductName;
        private Button okButton;
        private PictureBox pictureBoxLogo;
        private Label labelCopyright;

        public AboutBox()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutBox));
            this.labelVersion = new Label();
            this.labelProductName = new Label();
            this.okButton = new Button();
            this.pictureBoxLogo = new PictureBox();
            this.labelCopyright = new Label();
            ((ISupportInitialize) this.pictureBoxLogo).BeginInit();
            this.SuspendLayout();
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new Point(250, 0x85);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(0x44, 12);
            this.labelVersion.TabIndex = 6;
            this.labelVersion.Text = "v1.0.0.0";
            this.labelProductName.AutoSize = true;
            this.labelProductName.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelProductName.Location = new Point(0x114, 0x36);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new Size(0x2a, 0x10);
            this.labelProductName.TabIndex = 5;
            this.labelProductName.Text = "JaM";
            this.okButton.Location = new Point(0xb2, 0xb8);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(0x57, 0x26);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "ОК";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.pictureBoxLogo.BackgroundImage = (Image) resources.GetObject("pictureBoxLogo.BackgroundImage");
            this.pictureBoxLogo.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBoxLogo.InitialImage = null;
            this.pictureBoxLogo.Location = new Point(0x1b, 0x23);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new Size(0x99, 0x6e);
            this.pictureBoxLogo.TabIndex = 8;
            this.pictureBoxLogo.TabStop = false;
            this.labelCopyright.AutoSize = true;
            this.labelCopyright.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelCopyright.Location = new Point(0xda, 0x54);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new Size(190, 0x10);
            this.labelCopyright.TabIndex = 9;
            this.labelCopyright.Text = "Copyright © Alex Sample";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x1c0, 0xf7);
            this.ControlBox = false;
            this.Controls.Add(this.labelCopyright);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelProductName);
            this.Name = "LKie10";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "LKie10";
            ((ISupportInitialize) this.pictureBoxLogo).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
