using System.Drawing;
using System.Windows.Forms;

namespace Boundary.EAI
{
    /// <summary>
    /// The program's own message box, shown by ClsFormInfo2 and reused for every message.
    /// </summary>
    public partial class FrmShowMessage : Form
    {
        public FrmShowMessage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the text, the caption, the buttons and the icon of the next message, replacing
        /// everything of the previous one.
        /// </summary>
        public void setData(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Text = caption;
            lblMessage.Text = text;
            Icon sysIcon = null;
            switch (icon)
            {
                case MessageBoxIcon.Information: sysIcon = SystemIcons.Information; break;
                case MessageBoxIcon.Error: sysIcon = SystemIcons.Error; break;
                case MessageBoxIcon.Warning: sysIcon = SystemIcons.Warning; break;
                case MessageBoxIcon.Question: sysIcon = SystemIcons.Question; break;
            }
            pbIcon.Image = sysIcon == null ? null : sysIcon.ToBitmap();

            DialogResult[] results;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: results = new DialogResult[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNoCancel: results = new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                default: results = new DialogResult[] { DialogResult.OK }; break;
            }
            while (flpButtons.Controls.Count > 0)
                flpButtons.Controls[0].Dispose();
            // The panel flows right to left, so the buttons are added last first.
            for (int i = results.Length - 1; i >= 0; i--)
            {
                Button button = new Button();
                button.Text = results[i].ToString();
                button.DialogResult = results[i];
                flpButtons.Controls.Add(button);
            }
            // Enter presses the first button; Esc presses the last, which is Cancel, or OK when alone.
            AcceptButton = (Button)flpButtons.Controls[results.Length - 1];
            CancelButton = (Button)flpButtons.Controls[0];
            ActiveControl = (Button)AcceptButton;
            DialogResult = DialogResult.None;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing the window answers like Esc.
            if (DialogResult == DialogResult.None || DialogResult == DialogResult.Cancel)
                DialogResult = CancelButton.DialogResult;
            base.OnFormClosing(e);
        }
    }
}
