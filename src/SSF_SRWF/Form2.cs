using System.Drawing;
using System.Windows.Forms;

namespace SSF_SRWF
{
    /// <summary>
    /// The text window that shows the patch codes made by the code output buttons.
    /// </summary>
    public class Form2 : Form
    {
        public TextBox codes = new TextBox();

        public Form2()
        {
            this.SuspendLayout();
            this.codes.Dock = DockStyle.Fill;
            this.codes.Multiline = true;
            this.codes.ScrollBars = ScrollBars.Vertical;
            this.codes.Font = new Font(FontFamily.GenericMonospace, 10F);
            this.Controls.Add(this.codes);
            this.ClientSize = new Size(320, 400);
            this.Text = "コード";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
