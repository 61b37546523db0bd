/*
 * Starts the app by running Form1 as its main window on an MTA thread.
 */
#region Using directives

using System;
using System.Windows.Forms;

#endregion

namespace SoundOnEventTrigger {
    internal static class Program {

        [MTAThread]
        private static void Main() {

            Application.Run(new Form1());
        }
    }
}
