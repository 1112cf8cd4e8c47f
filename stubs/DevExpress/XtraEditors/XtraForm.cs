// Stand-in for DevExpress.XtraEditors forms, user controls, settings and message box: plain Windows Forms.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }

    public static class WindowsFormsSettings
    {
        public static bool DPIAware { get; private set; }

        /// <summary>
        /// This only records the flag and leaves the process's DPI awareness unchanged;
        /// DevExpress's SetDPIAware makes the application DPI-aware.
        /// </summary>
        public static void SetDPIAware()
        {
            DPIAware = true;
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
            => MessageBox.Show(text);

        public static DialogResult Show(string text, string caption)
            => MessageBox.Show(text, caption);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
            => MessageBox.Show(text, caption, buttons);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(text, caption, buttons, icon);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(owner, text, caption, buttons, icon);
    }
}
