/*
 * Fills the About dialog's caption, product label and version label from the running assembly's
 * product attribute and version, after the designer code creates the labels.
 */
using System.Reflection;
using System.Windows.Forms;

namespace GH13StreamParser {
    public partial class AboutBoxStreamParser : Form {
        public AboutBoxStreamParser() {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = ((AssemblyProductAttribute)assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false)[0]).Product;
            this.Text = "About " + product;
            labelProductName.Text = product;
            labelVersion.Text = "Version " + assembly.GetName().Version.ToString();
        }
    }
}
