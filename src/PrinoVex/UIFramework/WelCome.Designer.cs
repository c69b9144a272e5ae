namespace PrinoVex.UIFramework
{
    partial class WelCome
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnkFirst = new System.Windows.Forms.LinkLabel();
            this.lblFirstLinkText = new System.Windows.Forms.Label();
            this.lnkSecond = new System.Windows.Forms.LinkLabel();
            this.lblSecondLinkText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lnkFirst
            // 
            this.lnkFirst.AutoSize = true;
            this.lnkFirst.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkFirst.Location = new System.Drawing.Point(40, 40);
            this.lnkFirst.Name = "lnkFirst";
            this.lnkFirst.TabIndex = 0;
            this.lnkFirst.TabStop = true;
            this.lnkFirst.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFirst_LinkClicked);
            // 
            // lblFirstLinkText
            // 
            this.lblFirstLinkText.AutoSize = true;
            this.lblFirstLinkText.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstLinkText.Location = new System.Drawing.Point(40, 68);
            this.lblFirstLinkText.Name = "lblFirstLinkText";
            this.lblFirstLinkText.TabIndex = 1;
            // 
            // lnkSecond
            // 
            this.lnkSecond.AutoSize = true;
            this.lnkSecond.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkSecond.Location = new System.Drawing.Point(40, 110);
            this.lnkSecond.Name = "lnkSecond";
            this.lnkSecond.TabIndex = 2;
            this.lnkSecond.TabStop = true;
            this.lnkSecond.Text = "Help";
            this.lnkSecond.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSecond_LinkClicked);
            // 
            // lblSecondLinkText
            // 
            this.lblSecondLinkText.AutoSize = true;
            this.lblSecondLinkText.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecondLinkText.Location = new System.Drawing.Point(40, 138);
            this.lblSecondLinkText.Name = "lblSecondLinkText";
            this.lblSecondLinkText.TabIndex = 3;
            // 
            // WelCome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lnkFirst);
            this.Controls.Add(this.lblFirstLinkText);
            this.Controls.Add(this.lnkSecond);
            this.Controls.Add(this.lblSecondLinkText);
            this.Name = "WelCome";
            this.Size = new System.Drawing.Size(719, 479);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel lnkFirst;
        private System.Windows.Forms.Label lblFirstLinkText;
        private System.Windows.Forms.LinkLabel lnkSecond;
        private System.Windows.Forms.Label lblSecondLinkText;
    }
}
