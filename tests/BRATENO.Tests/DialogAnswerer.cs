using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BRATENO.Tests
{
    /// <summary>
    /// Answers the next dialog to open: a WinForms timer, started before the call that shows the
    /// dialog, reads its caption, text and buttons and clicks the button named as the answer.
    /// </summary>
    internal class DialogAnswerer
    {
        public string Caption, Text;
        public string[] Buttons;
        private readonly Timer timer = new Timer { Interval = 50 };

        public DialogAnswerer(DialogResult answer)
        {
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                if (dialog == null)
                    return;
                timer.Dispose();
                Caption = dialog.Text;
                // Mono's message box draws its text; FrmShowMessage shows it in a label.
                FieldInfo boxText = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Text = boxText != null ? (string)boxText.GetValue(dialog) : dialog.Controls.OfType<Label>().Single().Text;
                List<Button> buttons = new List<Button>();
                Collect(dialog, buttons);
                Buttons = buttons.OrderBy(b => b.PointToScreen(System.Drawing.Point.Empty).X).Select(b => b.Text).ToArray();
                buttons.Single(b => b.Text == answer.ToString()).PerformClick();
            };
            timer.Start();
        }

        private static void Collect(System.Windows.Forms.Control parent, List<Button> buttons)
        {
            foreach (System.Windows.Forms.Control control in parent.Controls)
            {
                if (control is Button)
                    buttons.Add((Button)control);
                Collect(control, buttons);
            }
        }
    }
}
