using System;
using System.Windows.Forms;
using Zallanex.Electric.Unity.UikUserControlLibrary;

namespace Zallanex.Electric.Unity.UikUserControlHost
{
    /// <summary>
    /// Stands in for the MFC host view: shows UikUserControlSample and handles its second button.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Creates the control, docks it in a window, attaches the host's own click handler
        /// through ButtonSample2 and runs the window.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            UikUserControlSample control = new UikUserControlSample();
            Form view = new Form();
            view.Text = "UikUserControlHost";
            view.ClientSize = control.Size;
            control.Dock = DockStyle.Fill;
            view.Controls.Add(control);
            control.ButtonSample2.Click += new EventHandler(Program.ButtonSample2_Click);
            Application.Run(view);
        }

        /// <summary>
        /// The host view's own handler of the second button
        /// </summary>
        private static void ButtonSample2_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This click is handled by the host view", "UikUserControlHost");
        }
    }
}
