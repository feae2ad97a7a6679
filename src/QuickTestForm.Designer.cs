namespace GH13StreamParser
{
    partial class QuickTestForm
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
            this.labelQT = new System.Windows.Forms.Label();
            this.numericUpDownQT = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQT)).BeginInit();
            this.SuspendLayout();
            // 
            // labelQT
            // 
            this.labelQT.AutoSize = true;
            this.labelQT.Location = new System.Drawing.Point(12, 16);
            this.labelQT.Name = "labelQT";
            this.labelQT.Size = new System.Drawing.Size(130, 13);
            this.labelQT.TabIndex = 0;
            this.labelQT.Text = "Quick Test Length (sec.):";
            // 
            // numericUpDownQT
            // 
            this.numericUpDownQT.Location = new System.Drawing.Point(150, 14);
            this.numericUpDownQT.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numericUpDownQT.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQT.Name = "numericUpDownQT";
            this.numericUpDownQT.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownQT.TabIndex = 1;
            this.numericUpDownQT.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(145, 48);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // QuickTestForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 83);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.numericUpDownQT);
            this.Controls.Add(this.labelQT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuickTestForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configure Quick Test";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelQT;
        public System.Windows.Forms.NumericUpDown numericUpDownQT;
        private System.Windows.Forms.Button buttonOK;
    }
}
