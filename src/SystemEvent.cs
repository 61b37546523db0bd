/*
 * Wraps a named kernel event from coredll.dll. The constructor creates the event, or opens the
 * existing one with that name, and keeps its handle. SetEvent signals it through EventModify, and
 * Dispose closes the handle, so another process using the same name can wait on the signal.
 */
#region Using directives

using System;
using System.Runtime.InteropServices;

#endregion

namespace NativeSync {
    /// <summary>
    /// A named event of the device's kernel, shared by its name with other processes.
    /// </summary>
    public class SystemEvent : IDisposable {
        /// <summary>
        /// Passed as EventModify's function argument to signal the event.
        /// </summary>
        const int EVENT_SET = 3;
        readonly IntPtr _handle;

        public SystemEvent(string name, bool manualReset, bool initialState) {
            _handle = CreateEvent(IntPtr.Zero, manualReset, initialState, name);
        }

        public void SetEvent() {
            EventModify(_handle, EVENT_SET);
        }

        public void Dispose() {
            CloseHandle(_handle);
        }

        [DllImport("coredll.dll", CharSet = CharSet.Unicode)]
        static extern IntPtr CreateEvent(IntPtr eventAttributes, bool manualReset, bool initialState, string name);

        [DllImport("coredll.dll")]
        static extern bool EventModify(IntPtr handle, int function);

        [DllImport("coredll.dll")]
        static extern bool CloseHandle(IntPtr handle);
    }
}
