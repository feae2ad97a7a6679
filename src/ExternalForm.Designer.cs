namespace GH13StreamParser
{
    partial class ExternalForm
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
            this.textBoxExternal = new System.Windows.Forms.TextBox();
            this.buttonOpenTrace = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxExternal
            // 
            this.textBoxExternal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExternal.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExternal.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.textBoxExternal.Location = new System.Drawing.Point(12, 12);
            this.textBoxExternal.Multiline = true;
            this.textBoxExternal.Name = "textBoxExternal";
            this.textBoxExternal.ReadOnly = true;
            this.textBoxExternal.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxExternal.Size = new System.Drawing.Size(660, 400);
            this.textBoxExternal.TabIndex = 0;
            this.textBoxExternal.WordWrap = false;
            // 
            // buttonOpenTrace
            // 
            this.buttonOpenTrace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOpenTrace.Location = new System.Drawing.Point(12, 421);
            this.buttonOpenTrace.Name = "buttonOpenTrace";
            this.buttonOpenTrace.Size = new System.Drawing.Size(100, 23);
            this.buttonOpenTrace.TabIndex = 1;
            this.buttonOpenTrace.Text = "Open Trace";
            this.buttonOpenTrace.UseVisualStyleBackColor = true;
            this.buttonOpenTrace.Click += new System.EventHandler(this.buttonOpenTrace_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(597, 421);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // ExternalForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 456);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonOpenTrace);
            this.Controls.Add(this.textBoxExternal);
            this.Name = "ExternalForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "JM-SP Decoder";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox textBoxExternal;
        public System.Windows.Forms.Button buttonOpenTrace;
        private System.Windows.Forms.Button buttonOK;
    }
}
