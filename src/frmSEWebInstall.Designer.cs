namespace SEWebInstall
{
    partial class frmSEWebInstall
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

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSEWebInstall));
            this.btnNext = new System.Windows.Forms.Button();
            this.txtInstallLocation = new System.Windows.Forms.TextBox();
            this.lblInstallLocation = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkInstallEnglish = new System.Windows.Forms.CheckBox();
            this.btnBowse = new System.Windows.Forms.Button();
            this.dlgFolderBrowse = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new System.Drawing.Point(330, 227);
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(90, 30);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = "&Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // txtInstallLocation
            // 
            this.txtInstallLocation.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInstallLocation.Location = new System.Drawing.Point(15, 153);
            this.txtInstallLocation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtInstallLocation.Name = "txtInstallLocation";
            this.txtInstallLocation.Size = new System.Drawing.Size(404, 23);
            this.txtInstallLocation.TabIndex = 4;
            this.txtInstallLocation.TextChanged += new System.EventHandler(this.txtInstallLocation_TextChanged);
            // 
            // lblInstallLocation
            // 
            this.lblInstallLocation.AutoSize = true;
            this.lblInstallLocation.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstallLocation.Location = new System.Drawing.Point(15, 132);
            this.lblInstallLocation.Name = "lblInstallLocation";
            this.lblInstallLocation.Size = new System.Drawing.Size(87, 15);
            this.lblInstallLocation.TabIndex = 6;
            this.lblInstallLocation.Text = "&Install location:";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(132)))));
            this.btnCancel.Location = new System.Drawing.Point(380, 14);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.btnCancel.Size = new System.Drawing.Size(38, 38);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "X";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(233)))), ((int)(((byte)(235)))));
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(132)))));
            this.lblMessage.Location = new System.Drawing.Point(15, 269);
            this.lblMessage.MaximumSize = new System.Drawing.Size(404, 68);
            this.lblMessage.MinimumSize = new System.Drawing.Size(404, 68);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblMessage.Size = new System.Drawing.Size(404, 68);
            this.lblMessage.TabIndex = 8;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SEWebInstall.SEWebInstallImages.Header_Image;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(431, 115);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // chkInstallEnglish
            // 
            this.chkInstallEnglish.AutoSize = true;
            this.chkInstallEnglish.Location = new System.Drawing.Point(15, 231);
            this.chkInstallEnglish.Name = "chkInstallEnglish";
            this.chkInstallEnglish.Size = new System.Drawing.Size(98, 19);
            this.chkInstallEnglish.TabIndex = 10;
            this.chkInstallEnglish.Text = "Install English";
            this.chkInstallEnglish.UseVisualStyleBackColor = true;
            // 
            // btnBowse
            // 
            this.btnBowse.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBowse.Location = new System.Drawing.Point(330, 181);
            this.btnBowse.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnBowse.Name = "btnBowse";
            this.btnBowse.Size = new System.Drawing.Size(90, 30);
            this.btnBowse.TabIndex = 5;
            this.btnBowse.Text = "&Browse...";
            this.btnBowse.UseVisualStyleBackColor = true;
            this.btnBowse.Click += new System.EventHandler(this.btnBowse_Click);
            // 
            // frmSEWebInstall
            // 
            this.AcceptButton = this.btnNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(432, 352);
            this.ControlBox = false;
            this.Controls.Add(this.chkInstallEnglish);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblInstallLocation);
            this.Controls.Add(this.txtInstallLocation);
            this.Controls.Add(this.btnBowse);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "frmSEWebInstall";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.onfrmSEWebInstallLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSEWebInstall_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.TextBox txtInstallLocation;
        private System.Windows.Forms.Label lblInstallLocation;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox chkInstallEnglish;
        private System.Windows.Forms.Button btnBowse;
        private System.Windows.Forms.FolderBrowserDialog dlgFolderBrowse;
    }
}
