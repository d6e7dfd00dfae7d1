using System;
using System.Threading;
using System.Windows.Forms;

namespace GARTEVIO.LicenseManager
{
    static class Program
    {
        public static Splash frmSplash = null;

        /// <summary>
        /// Start splash form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These settings must be applied before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Start splash screen.
            Thread splash = new Thread(new ThreadStart(() =>
            {
                frmSplash = new Splash();
                Application.Run(frmSplash);
            }));
            // Windows Forms requires an STA thread, and Application.Run gives the splash its own
            // message loop.
            splash.SetApartmentState(ApartmentState.STA);
            splash.Start();
            // Wait until the splash form exists and has its window, before the main form is created.
            while (frmSplash == null || !frmSplash.IsHandleCreated) Thread.Sleep(10);
            //Start main form
            Main mainForm = new Main();
            mainForm.Load += FrmMain_Load;
            Application.Run(mainForm);
        }

        private static void FrmMain_Load(object sender, EventArgs e)
        {
            //Close splash form.
            ((Main)sender).TopMost = true;
            ((Main)sender).BringToFront();
            if (frmSplash == null)
                return;
            // The splash form belongs to its own thread, so Close is marshalled there through
            // Invoke; closing it ends that thread's message loop.
            frmSplash.Invoke(new Action(frmSplash.Close));
            frmSplash = null;
        }
    }
}
