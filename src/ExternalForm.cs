using System;
using System.IO;
using System.Windows.Forms;

namespace GH13StreamParser {
    public partial class ExternalForm : Form {
        public ExternalForm() {
            InitializeComponent();
        }

        private string outputName = "";

        /// <summary>
        /// Keeps the decoder's output base name; the trace file is that name with ".txt".
        /// </summary>
        public void sendName(string name) {
            outputName = name;
        }

        private void buttonOpenTrace_Click(object sender, EventArgs e) {
            textBoxExternal.Text = File.ReadAllText(outputName + ".txt");
        }
    }
}
