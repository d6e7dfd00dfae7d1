/*
 * Defines a Windows Forms window whose only setup is its title text.
 */
using System.Windows.Forms;

namespace GARTEVIO.LicenseManager
{
    public class Main : Form
    {
        public Main()
        {
            Text = "License Manager";
        }
    }
}
