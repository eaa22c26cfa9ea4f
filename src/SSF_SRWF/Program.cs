using System;
using System.Threading;
using System.Windows.Forms;

namespace SSF_SRWF
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An exception in a handler is shown and the program goes on, as on Windows.
            Application.ThreadException += delegate (object sender, ThreadExceptionEventArgs e)
            {
                MessageBox.Show(e.Exception.Message, e.Exception.GetType().Name);
            };
            Application.Run(new Form1());
        }
    }
}
