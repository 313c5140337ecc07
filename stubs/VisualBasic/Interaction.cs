// Stand-in for the Microsoft.VisualBasic runtime, which Debian's Mono does not ship; holds only the members the plug-in calls.
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Microsoft.VisualBasic
{
    public static class Interaction
    {
        public static object IIf(bool expression, object truePart, object falsePart) => expression ? truePart : falsePart;

        // MsgBoxStyle's button, icon and default-button bits have the same values as MessageBox's enums.
        public static MsgBoxResult MsgBox(object prompt, MsgBoxStyle buttons = MsgBoxStyle.OkOnly, object title = null)
        {
            string caption = title == null ? Assembly.GetEntryAssembly()?.GetName().Name ?? "" : Conversions.ToString(title);
            DialogResult result = MessageBox.Show(
                Conversions.ToString(prompt),
                caption,
                (MessageBoxButtons)((int)buttons & 0x7),
                (MessageBoxIcon)((int)buttons & 0x70),
                (MessageBoxDefaultButton)((int)buttons & 0x300));
            return (MsgBoxResult)result;
        }

        public static string InputBox(string prompt, string title = "", string defaultResponse = "", int xPos = -1, int yPos = -1)
        {
            using (var form = new Form())
            {
                var label = new Label { Text = prompt, Location = new Point(12, 12), Size = new Size(260, 70) };
                var textBox = new TextBox { Text = defaultResponse, Location = new Point(12, 90), Width = 350 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(287, 10) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(287, 40) };

                form.Text = title;
                form.ClientSize = new Size(374, 124);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.Controls.AddRange(new Control[] { label, textBox, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (xPos == -1 && yPos == -1)
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                }
                else
                {
                    // VB gives the position in twips (15 per pixel at 96 dpi).
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = new Point(xPos / 15, yPos / 15);
                }

                return form.ShowDialog() == DialogResult.OK ? textBox.Text : "";
            }
        }
    }
}
