namespace WobblerSeamTracker
{
    partial class WobblerProgramForm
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
            this.btnClose = new System.Windows.Forms.Button();
            this.wobblerProgram1 = new WobblerSeamTracker.WobblerProgram();
            this.wobblerProgram2 = new WobblerSeamTracker.WobblerProgram();
            this.wobblerProgram3 = new WobblerSeamTracker.WobblerProgram();
            this.wobblerProgram4 = new WobblerSeamTracker.WobblerProgram();
            this.wobblerProgram5 = new WobblerSeamTracker.WobblerProgram();
            this.wobblerProgram6 = new WobblerSeamTracker.WobblerProgram();
            this.wobblerProgram7 = new WobblerSeamTracker.WobblerProgram();
            this.wobblerProgram8 = new WobblerSeamTracker.WobblerProgram();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(282, 349);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // wobblerProgram1
            // 
            this.wobblerProgram1.Location = new System.Drawing.Point(5, 5);
            this.wobblerProgram1.Name = "wobblerProgram1";
            this.wobblerProgram1.TabIndex = 1;
            // 
            // wobblerProgram2
            // 
            this.wobblerProgram2.Location = new System.Drawing.Point(5, 48);
            this.wobblerProgram2.Name = "wobblerProgram2";
            this.wobblerProgram2.TabIndex = 2;
            // 
            // wobblerProgram3
            // 
            this.wobblerProgram3.Location = new System.Drawing.Point(5, 91);
            this.wobblerProgram3.Name = "wobblerProgram3";
            this.wobblerProgram3.TabIndex = 3;
            // 
            // wobblerProgram4
            // 
            this.wobblerProgram4.Location = new System.Drawing.Point(5, 134);
            this.wobblerProgram4.Name = "wobblerProgram4";
            this.wobblerProgram4.TabIndex = 4;
            // 
            // wobblerProgram5
            // 
            this.wobblerProgram5.Location = new System.Drawing.Point(5, 177);
            this.wobblerProgram5.Name = "wobblerProgram5";
            this.wobblerProgram5.TabIndex = 5;
            // 
            // wobblerProgram6
            // 
            this.wobblerProgram6.Location = new System.Drawing.Point(5, 220);
            this.wobblerProgram6.Name = "wobblerProgram6";
            this.wobblerProgram6.TabIndex = 6;
            // 
            // wobblerProgram7
            // 
            this.wobblerProgram7.Location = new System.Drawing.Point(5, 263);
            this.wobblerProgram7.Name = "wobblerProgram7";
            this.wobblerProgram7.TabIndex = 7;
            // 
            // wobblerProgram8
            // 
            this.wobblerProgram8.Location = new System.Drawing.Point(5, 306);
            this.wobblerProgram8.Name = "wobblerProgram8";
            this.wobblerProgram8.TabIndex = 8;
            // 
            // WobblerProgramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 379);
            this.Controls.Add(this.wobblerProgram8);
            this.Controls.Add(this.wobblerProgram7);
            this.Controls.Add(this.wobblerProgram6);
            this.Controls.Add(this.wobblerProgram5);
            this.Controls.Add(this.wobblerProgram4);
            this.Controls.Add(this.wobblerProgram3);
            this.Controls.Add(this.wobblerProgram2);
            this.Controls.Add(this.wobblerProgram1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WobblerProgramForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wobbler Programs";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private WobblerSeamTracker.WobblerProgram wobblerProgram1;
        private WobblerSeamTracker.WobblerProgram wobblerProgram2;
        private WobblerSeamTracker.WobblerProgram wobblerProgram3;
        private WobblerSeamTracker.WobblerProgram wobblerProgram4;
        private WobblerSeamTracker.WobblerProgram wobblerProgram5;
        private WobblerSeamTracker.WobblerProgram wobblerProgram6;
        private WobblerSeamTracker.WobblerProgram wobblerProgram7;
        private WobblerSeamTracker.WobblerProgram wobblerProgram8;
    }
}
