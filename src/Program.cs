/*
 * Starts the program on an STA thread and runs the settings form for a session built on new,
 * default AppSettings.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            AppSession session = new AppSession("zooplacouk", "Zoopla", new AppSettings());
            Application.Run(new FrmGariPkSetting(session));
        }
    }
}
