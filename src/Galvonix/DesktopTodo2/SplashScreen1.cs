/*
 * Builds a 360 by 120 splash form holding one centered label with Application.ProductName.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace Galvonix.DesktopTodo2
{
    /// <summary>
    /// Shown while the main window starts.
    /// </summary>
    public class SplashScreen1 : SplashScreen
    {
        public SplashScreen1()
        {
            ClientSize = new Size(360, 120);
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = Application.ProductName });
        }
    }
}
