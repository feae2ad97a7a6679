namespace GH13StreamParser
{
    partial class JMSPConfigForm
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
            this.labelFrames = new System.Windows.Forms.Label();
            this.numericUpDownFrames = new System.Windows.Forms.NumericUpDown();
            this.checkBoxTrace = new System.Windows.Forms.CheckBox();
            this.checkBoxForce32 = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrames)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFrames
            // 
            this.labelFrames.AutoSize = true;
            this.labelFrames.Location = new System.Drawing.Point(12, 16);
            this.labelFrames.Name = "labelFrames";
            this.labelFrames.Size = new System.Drawing.Size(96, 13);
            this.labelFrames.TabIndex = 0;
            this.labelFrames.Text = "Frames to Decode:";
            // 
            // numericUpDownFrames
            // 
            this.numericUpDownFrames.Location = new System.Drawing.Point(150, 14);
            this.numericUpDownFrames.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownFrames.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFrames.Name = "numericUpDownFrames";
            this.numericUpDownFrames.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownFrames.TabIndex = 1;
            this.numericUpDownFrames.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // checkBoxTrace
            // 
            this.checkBoxTrace.AutoSize = true;
            this.checkBoxTrace.Location = new System.Drawing.Point(15, 44);
            this.checkBoxTrace.Name = "checkBoxTrace";
            this.checkBoxTrace.Size = new System.Drawing.Size(119, 17);
            this.checkBoxTrace.TabIndex = 2;
            this.checkBoxTrace.Text = "Write Decoder Trace";
            this.checkBoxTrace.UseVisualStyleBackColor = true;
            // 
            // checkBoxForce32
            // 
            this.checkBoxForce32.AutoSize = true;
            this.checkBoxForce32.Location = new System.Drawing.Point(15, 67);
            this.checkBoxForce32.Name = "checkBoxForce32";
            this.checkBoxForce32.Size = new System.Drawing.Size(137, 17);
            this.checkBoxForce32.TabIndex = 3;
            this.checkBoxForce32.Text = "Force 32-bit Decoder";
            this.checkBoxForce32.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(145, 96);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // JMSPConfigForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 131);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxForce32);
            this.Controls.Add(this.checkBoxTrace);
            this.Controls.Add(this.numericUpDownFrames);
            this.Controls.Add(this.labelFrames);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JMSPConfigForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configure JM-SP Decoder";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrames)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFrames;
        public System.Windows.Forms.NumericUpDown numericUpDownFrames;
        public System.Windows.Forms.CheckBox checkBoxTrace;
        public System.Windows.Forms.CheckBox checkBoxForce32;
        private System.Windows.Forms.Button buttonOK;
    }
}
