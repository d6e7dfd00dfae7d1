/*
 * Defines a borderless Windows Forms window that opens centered on the screen.
 */
using System.Windows.Forms;

namespace GARTEVIO.LicenseManager
{
    public class Splash : Form
    {
        public Splash()
        {
            Text = "Splash";
            // With no border, the form has no title bar or caption buttons.
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
