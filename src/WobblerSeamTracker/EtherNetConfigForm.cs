/*
 * Shows a small fixed-size, always-on-top dialog for editing the IP address, mask and gateway
 * strings of a NetworkConfig. The constructor copies the three values into text boxes. The Save
 * button writes the box text back into the same object and sets DialogResult, which closes the
 * form when it was opened with ShowDialog. Closing it any other way leaves the config object
 * untouched.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WobblerSeamTracker
{
    public class EtherNetConfigForm : System.Windows.Forms.Form
    {
        private IContainer components = null;
        private TextBox txbxIpAddr;
        private Label label1;
        private Label label2;
        private TextBox txbxMask;
        private Label label3;
        private TextBox txbxGateWay;
        private Button btnSave;
        private NetworkConfig cfg;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EtherNetConfigForm));
            this.txbxIpAddr = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txbxMask = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txbxGateWay = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txbxIpAddr
            // 
            this.txbxIpAddr.Location = new System.Drawing.Point(134, 9);
            this.txbxIpAddr.Name = "txbxIpAddr";
            this.txbxIpAddr.Size = new System.Drawing.Size(100, 20);
            this.txbxIpAddr.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(56, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "IP Address:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(56, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Network Mask:";
            // 
            // txbxMask
            // 
            this.txbxMask.Location = new System.Drawing.Point(134, 35);
            this.txbxMask.Name = "txbxMask";
            this.txbxMask.Size = new System.Drawing.Size(100, 20);
            this.txbxMask.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(56, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Gateway:";
            // 
            // txbxGateWay
            // 
            this.txbxGateWay.Location = new System.Drawing.Point(134, 62);
            this.txbxGateWay.Name = "txbxGateWay";
            this.txbxGateWay.Size = new System.Drawing.Size(100, 20);
            this.txbxGateWay.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(108, 90);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // EtherNetConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(290, 125);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txbxGateWay);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txbxMask);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txbxIpAddr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EtherNetConfigForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Network Configuration";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public EtherNetConfigForm(ref NetworkConfig cfg)
        {
            InitializeComponent();
            // Kept so btnSave_Click can write the edited text back into this same object.
            this.cfg = cfg;
            txbxIpAddr.Text = cfg.IPAddressName;
            txbxMask.Text = cfg.MaskName;
            txbxGateWay.Text = cfg.GateWayName;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            cfg.IPAddressName = txbxIpAddr.Text;
            cfg.MaskName = txbxMask.Text;
            cfg.GateWayName = txbxGateWay.Text;

            // The caller sees DialogResult.Yes rather than OK, so a check for OK will not detect a
            // save.
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
        }
    }
}
