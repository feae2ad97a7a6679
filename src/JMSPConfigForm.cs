/*
 * Builds the decoder settings dialog, whose frame-count and checkbox controls are public.
 */
using System.Windows.Forms;

namespace GH13StreamParser {
    public partial class JMSPConfigForm : Form {
        public JMSPConfigForm() {
            InitializeComponent();
        }
    }
}
