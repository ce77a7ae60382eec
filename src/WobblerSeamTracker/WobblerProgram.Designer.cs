using System;
using System.Windows.Forms;

namespace WobblerSeamTracker
{
    partial class WobblerProgram : UserControl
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
            this.rbtnProg = new System.Windows.Forms.RadioButton();
            this.lblProgNum = new System.Windows.Forms.Label();
            this.cmbxMode = new System.Windows.Forms.ComboBox();
            this.txbxFreq = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txbxAmp = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txbxOffset = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txbxMatSpd = new System.Windows.Forms.TextBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rbtnProg
            // 
            this.rbtnProg.AutoSize = true;
            this.rbtnProg.Location = new System.Drawing.Point(12, 12);
            this.rbtnProg.Name = "rbtnProg";
            this.rbtnProg.Size = new System.Drawing.Size(64, 17);
            this.rbtnProg.TabIndex = 0;
            this.rbtnProg.TabStop = true;
            this.rbtnProg.Text = "Program";
            this.rbtnProg.UseVisualStyleBackColor = true;
            this.rbtnProg.CheckedChanged += new System.EventHandler(this.rbtnProgram_CheckedChanged);
            // 
            // lblProgNum
            // 
            this.lblProgNum.AutoSize = true;
            this.lblProgNum.Location = new System.Drawing.Point(73, 14);
            this.lblProgNum.Name = "lblProgNum";
            this.lblProgNum.Size = new System.Drawing.Size(10, 13);
            this.lblProgNum.TabIndex = 1;
            this.lblProgNum.Text = "-";
            // 
            // cmbxMode
            // 
            this.cmbxMode.FormattingEnabled = true;
            this.cmbxMode.Items.AddRange(new object[] {
            "Clockwise Circle",
            "CCW Circle",
            "Linear",
            "Figure 8",
            "Infinity"});
            this.cmbxMode.Location = new System.Drawing.Point(95, 11);
            this.cmbxMode.Name = "cmbxMode";
            this.cmbxMode.Size = new System.Drawing.Size(103, 21);
            this.cmbxMode.TabIndex = 2;
            this.cmbxMode.SelectedIndexChanged += new System.EventHandler(this.cmbxMode_SelectedIndexChanged);
            // 
            // txbxFreq
            // 
            this.txbxFreq.Location = new System.Drawing.Point(214, 11);
            this.txbxFreq.MaxLength = 4;
            this.txbxFreq.Name = "txbxFreq";
            this.txbxFreq.Size = new System.Drawing.Size(39, 20);
            this.txbxFreq.TabIndex = 3;
            this.txbxFreq.Text = "- - -";
            this.txbxFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txbxFreq.TextChanged += new System.EventHandler(this.txbxFreq_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(256, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Hz";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(336, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "mm";
            // 
            // txbxAmp
            // 
            this.txbxAmp.Location = new System.Drawing.Point(294, 12);
            this.txbxAmp.MaxLength = 4;
            this.txbxAmp.Name = "txbxAmp";
            this.txbxAmp.Size = new System.Drawing.Size(39, 20);
            this.txbxAmp.TabIndex = 5;
            this.txbxAmp.Text = "- - -";
            this.txbxAmp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txbxAmp.TextChanged += new System.EventHandler(this.txbxAmp_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(416, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "mm";
            // 
            // txbxOffset
            // 
            this.txbxOffset.Location = new System.Drawing.Point(374, 11);
            this.txbxOffset.MaxLength = 4;
            this.txbxOffset.Name = "txbxOffset";
            this.txbxOffset.Size = new System.Drawing.Size(39, 20);
            this.txbxOffset.TabIndex = 7;
            this.txbxOffset.Text = "- - -";
            this.txbxOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txbxOffset.TextChanged += new System.EventHandler(this.txbxOffset_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(500, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "mm/s";
            // 
            // txbxMatSpd
            // 
            this.txbxMatSpd.Location = new System.Drawing.Point(458, 11);
            this.txbxMatSpd.MaxLength = 4;
            this.txbxMatSpd.Name = "txbxMatSpd";
            this.txbxMatSpd.Size = new System.Drawing.Size(39, 20);
            this.txbxMatSpd.TabIndex = 9;
            this.txbxMatSpd.Text = "- - -";
            this.txbxMatSpd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txbxMatSpd.TextChanged += new System.EventHandler(this.txbxMatSpd_TextChanged);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(548, 8);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(65, 23);
            this.btnSubmit.TabIndex = 11;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // WobblerProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txbxMatSpd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txbxOffset);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txbxAmp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txbxFreq);
            this.Controls.Add(this.cmbxMode);
            this.Controls.Add(this.lblProgNum);
            this.Controls.Add(this.rbtnProg);
            this.Name = "WobblerProgram";
            this.Size = new System.Drawing.Size(629, 39);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbtnProg;
        private System.Windows.Forms.Label lblProgNum;
        private System.Windows.Forms.ComboBox cmbxMode;
        private System.Windows.Forms.TextBox txbxFreq;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbxAmp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txbxOffset;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txbxMatSpd;
        private System.Windows.Forms.Button btnSubmit;
        private WobblerProgramForm parent;
        private byte programID;        
    }
}
