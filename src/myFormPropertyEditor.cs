using System;
using System.Runtime.CompilerServices;

namespace PropertyEditor
{
    // This is the type that instructs the PropertyGrid to use the custom editor.
    // Specify the "Editor" attribute in the property definition and include
    // the name of this class, "myFormPropertyEditor".
    public class myFormPropertyEditor : PropertyEditorBase
    {
            // Set up a blank form to be used to display the actual contents.
        [AccessedThroughProperty("myControl")]
        private myEditorForm _myControl;
        private myEditorForm myControl
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _myControl;
            }
            // Synchronized locks this editor instance while the field is assigned.
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _myControl = value;
            }
        }

            // This overrides the function that returns the actual formatting form.
        protected override System.Windows.Forms.Control GetEditControl(string PropertyName, object CurrentValue)
        {
            // Each call builds a new form and replaces the one GetEditedValue reads.
            myControl = new myEditorForm();
            int iPos;
            string strValue = "";

                // This just loads the current property value into the form window.
            if (CurrentValue != null)
                strValue = CurrentValue.ToString();

            // Only the first space splits the value, so any later spaces stay in the second part.
            iPos = strValue.IndexOf(" ");
            if (iPos >= 0)
            {
                // The text before the space goes into the first box even when it does not parse as
                // a date.
                myControl.TextBox1.Text = strValue.Substring(0, iPos);
                DateTime dt;
                // The calendar keeps its default selection unless the date part parses; selecting
                // one day keeps start and end equal.
                if (DateTime.TryParse(strValue.Substring(0, iPos), out dt))
                {
                    myControl.MonthCalendar1.SelectionStart = dt;
                    myControl.MonthCalendar1.SelectionEnd = dt;
                }
                // A trailing space gives an empty second box.
                myControl.TextBox2.Text = strValue.Substring(iPos + 1);
            }
            else
            {
                myControl.TextBox1.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(CurrentValue);
            }

            return myControl;
        }

            // This overrides the function that returns new values to be saved in the property definition.
        protected override object GetEditedValue(System.Windows.Forms.Control EditControl, string PropertyName, object OldValue)
        {
            // Exit if no edit form has been created.
            if (myControl == null)
                return OldValue;

            // Return the old value if Edit was cancelled.
            if (myControl.IsCanceled)
                return OldValue;

            // Return the new property value to the grid.
            return myControl.TextBox1.Text;
        }
    }
}
