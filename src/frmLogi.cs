/*
 * A read-only window that shows the whole text from Log.Instance and reloads it each time the log
 * notifies its subscribers. It subscribes in the constructor and unsubscribes when closed, and on
 * close it also calls Ikona.StatusOdczytany.
 */
using Sprawdzarka.Common;
using System;
using System.Windows.Forms;

namespace Sprawdzarka
{
    public partial class frmLogi : Form, IObserver
    {
        public frmLogi()
        {
            InitializeComponent();
            richTextBox1.Focus();
            Log.Instance.Subscribe(this);
        }

        private void frmLogi_Load(object sender, EventArgs e)
        {
            Odswiez();
        }

        private void Odswiez()
        {
            richTextBox1.Text = Log.Instance.ReadLog();
            // Putting the caret at the end before scrolling keeps the newest entries in view.
            richTextBox1.SelectionStart = richTextBox1.Text.Length;
            richTextBox1.ScrollToCaret();
            richTextBox1.Refresh();
        }

        #region Implementacja wzorca Observer

        public void OnChange()
        {
            // Invoke runs Odswiez on the thread that owns the form, so a change notification
            // raised on another thread can still update the text box.
            this.Invoke(new MethodInvoker(this.Odswiez));
        }
        #endregion

        private void frmLogi_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ikona.StatusOdczytany();
            Log.Instance.Unsubscribe(this);
        }
    }
}
