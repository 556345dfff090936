/*
 * Opens a window filled by a PropertyGrid that shows one Example object, whose Appointment
 * property is edited through myFormPropertyEditor.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace PropertyEditor
{
    // The example: a PropertyGrid with one property that myFormPropertyEditor edits.
    public class Example
    {
        /// <summary>
        /// Ties the Appointment property to myFormPropertyEditor, so the grid uses that editor when
        /// the property is edited.
        /// </summary>
        [Editor(typeof(myFormPropertyEditor), typeof(UITypeEditor))]
        public string Appointment { get; set; }

        [STAThread]
        static void Main()
        {
            Form Form1 = new Form();
            Form1.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = new Example { Appointment = "2026-12-24 Dinner at eight" } });
            Application.Run(Form1);
        }
    }
}
