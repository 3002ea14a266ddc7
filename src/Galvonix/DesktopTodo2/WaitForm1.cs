/*
 * A wait form with a caption strip above a description, whose texts are set through the two
 * overrides.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace Galvonix.DesktopTodo2
{
    /// <summary>
    /// Shown during long work (sync, tag regeneration) with the description the caller sets.
    /// </summary>
    public class WaitForm1 : WaitForm
    {
        readonly Label labelCaption = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleCenter };
        readonly Label labelDescription = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public WaitForm1()
        {
            ClientSize = new Size(260, 70);
            // The Fill label is added before the Top label because WinForms docks the last-added
            // control first; in the other order the description would cover the caption.
            Controls.Add(labelDescription);
            Controls.Add(labelCaption);
        }

        public override void SetCaption(string caption)
        {
            labelCaption.Text = caption;
        }

        public override void SetDescription(string description)
        {
            labelDescription.Text = description;
        }
    }
}
