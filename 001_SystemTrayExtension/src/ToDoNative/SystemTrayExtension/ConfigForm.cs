/*
 * Defines an empty Windows Forms window: the constructor builds a component container, and Dispose
 * releases it only when called with disposing true.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.Todos.SystemTrayExtension
{
    public class ConfigForm : Form
    {
        private IContainer components = null;

        public ConfigForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets font-based autoscaling and the window title, and adds no controls.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
            Text = "Form1";
        }
    }
}
