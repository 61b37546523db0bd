/*
 * Provides a small window whose button calls SetEvent on a system event named "PlaySound", which
 * is created with the form. The menu's Exit item closes the window, and closing it disposes the
 * event object.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace SoundOnEventTrigger {
    public class Form1 : Form {
        MainMenu mainMenu1;
        Button cmdCreateEvent;
        MenuItem miExit;
        NativeSync.SystemEvent _soundEvent = new NativeSync.SystemEvent("PlaySound", false, false);
        private System.ComponentModel.IContainer components = null;

        public Form1() {
            InitializeComponent();
        }

        void cmdCreateEvent_Click(object sender, EventArgs e) {
            _soundEvent.SetEvent();
        }

        void miExit_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Releases the event object when the form starts closing. The components field is never
        /// assigned, so Dispose(bool) only calls the base class.
        /// </summary>
        private void Form1_Closing(object sender, CancelEventArgs e) {
            _soundEvent.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            mainMenu1 = new System.Windows.Forms.MainMenu();
            cmdCreateEvent = new System.Windows.Forms.Button();
            miExit = new System.Windows.Forms.MenuItem();
            label1 = new System.Windows.Forms.Label();
            SuspendLayout();
            //
            // mainMenu1
            //
            mainMenu1.MenuItems.Add(miExit);
            //
            // cmdCreateEvent
            //
            cmdCreateEvent.Location = new System.Drawing.Point(4, 48);
            cmdCreateEvent.Name = "cmdCreateEvent";
            cmdCreateEvent.Size = new System.Drawing.Size(233, 159);
            cmdCreateEvent.TabIndex = 0;
            cmdCreateEvent.Text = "Create Event";
            cmdCreateEvent.Click += new System.EventHandler(cmdCreateEvent_Click);
            //
            // miExit
            //
            miExit.Text = "E&xit";
            miExit.Click += new System.EventHandler(miExit_Click);
            //
            // label1
            //
            label1.Location = new System.Drawing.Point(4, 11);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(233, 34);
            label1.Text = "SoundOnEvent must be running for this program to work";
            //
            // Form1
            //
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(240, 268);
            Controls.Add(label1);
            Controls.Add(cmdCreateEvent);
            Menu = mainMenu1;
            Name = "Form1";
            Text = "Send Event";
            Closing += new System.ComponentModel.CancelEventHandler(Form1_Closing);
            ResumeLayout(false);
        }
        private System.Windows.Forms.Label label1;
    }
}
