/*
 * Builds the quick test length dialog, whose seconds field is a public control.
 */
using System.Windows.Forms;

namespace GH13StreamParser {
    public partial class QuickTestForm : Form {
        public QuickTestForm() {
            InitializeComponent();
        }
    }
}
