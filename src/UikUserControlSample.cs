/*
 * A WinForms user control showing a label and two buttons over a background image. The first
 * button's click is handled here with a message box; the second gets no handler here and is
 * exposed through ButtonSample2 so a host can subscribe to its Click.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Zallanex.Electric.Unity.UikUserControlLibrary
{
    /// <summary>
    /// This class will manage message and event.
    /// </summary>
    public class UikUserControlSample : UserControl
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the Dispose guard skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Sample;
        private System.Windows.Forms.Button btn_Sample2;
        /// <summary>
        /// Read-only property; outside code reaches btn_Sample2 only through it.
        /// </summary>
        public System.Windows.Forms.Button ButtonSample2
        {
            get { return this.btn_Sample2; }
        }
        /// <summary>
        /// This is the constructor of class
        /// </summary>
        public UikUserControlSample()
        {
            // Creates the children and wires btn_Sample's Click; until it runs, ButtonSample2
            // would return null.
            this.InitializeComponent();
        }
        /// <summary>
        /// This is the btn_Sample event
        /// </summary>
        private void btn_Sample_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Hello: This message is displaying " + 
                            "by the .Net User Control", "UikUserControlSample (.Net User Control)");
        }
        /// <summary>
        /// The Dispose method is used to dispose the object
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit Dispose, not from a finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
      
        /// <summary>
        /// The InitializeComponent add the control of user control
        /// and size of user control
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Sample = new System.Windows.Forms.Button();
            this.btn_Sample2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "This is a .Net User Control";
            this.btn_Sample.Anchor = System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left;
            this.btn_Sample.Location = new System.Drawing.Point(6, 142);
            this.btn_Sample.Name = "btn_Sample";
            this.btn_Sample.Size = new System.Drawing.Size(189, 36);
            this.btn_Sample.TabIndex = 1;
            this.btn_Sample.Text = "Button click is manageded by .Net User Control";
            this.btn_Sample.UseVisualStyleBackColor = true;
            this.btn_Sample.Click += new System.EventHandler(this.btn_Sample_Click);
            this.btn_Sample2.Anchor = System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left;
            this.btn_Sample2.Location = new System.Drawing.Point(6, 184);
            this.btn_Sample2.Name = "btn_Sample2";
            this.btn_Sample2.Size = new System.Drawing.Size(189, 34);
            this.btn_Sample2.TabIndex = 2;
            this.btn_Sample2.Text = "Button click is manageded by MFC View";
            this.btn_Sample2.UseVisualStyleBackColor = true;
            //
            // UikUserControlSample
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::Zallanex.Electric.Unity.UikUserControlLibrary
                .Properties.Resources.NetFrameWork;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.btn_Sample2);
            this.Controls.Add(this.btn_Sample);
            this.Controls.Add(this.label1);
            this.Name = "UikUserControlSample";
            this.Size = new System.Drawing.Size(287, 260);
            this.ResumeLayout(false);
            this.PerformLayout();
        }       
    }
}
