/*
 * Tests Form1 on the device. One test listens on the "PlaySound" event and checks that clicking
 * cmdCreateEvent signals it exactly once. The other checks that the first menu item closes the
 * form.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace SoundOnEventTrigger {
    public class Form1Tests {
        /// <summary>
        /// WaitForSingleObject results for a signalled object and for an expired wait.
        /// </summary>
        const uint WAIT_OBJECT_0 = 0, WAIT_TIMEOUT = 0x102;

        [DllImport("coredll.dll", CharSet = CharSet.Unicode)]
        static extern IntPtr CreateEvent(IntPtr eventAttributes, bool manualReset, bool initialState, string name);

        [DllImport("coredll.dll")]
        static extern uint WaitForSingleObject(IntPtr handle, uint milliseconds);

        [Fact]
        public void CreateEventSetsPlaySoundOnce() {
            // Auto-reset, so each successful wait clears the signal and the second wait can spot a
            // repeat.
            IntPtr listener = CreateEvent(IntPtr.Zero, false, false, "PlaySound");
            // A zero-timeout wait drops any leftover signal, so only the click's signal counts.
            WaitForSingleObject(listener, 0);
            using (var form = new Form1()) {
                form.Show();
                ((Button)form.Controls["cmdCreateEvent"]).PerformClick();
                Assert.Equal(WAIT_OBJECT_0, WaitForSingleObject(listener, 1000));
                // A second signal would return WAIT_OBJECT_0 here instead.
                Assert.Equal(WAIT_TIMEOUT, WaitForSingleObject(listener, 100));
            }
        }

        [Fact]
        public void ExitClosesTheWindow() {
            var form = new Form1();
            form.Show();
            form.Menu.MenuItems[0].PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
