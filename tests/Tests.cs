/*
 * Runs myFormPropertyEditor.EditValue without a PropertyGrid, with Tests serving as both context
 * and editor service. The dialog is scripted to press OK or Cancel, then the returned value and
 * the form's controls are checked; Main's exit code is the failure count.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using PropertyEditor;

// Plays the PropertyGrid's part in EditValue.
class Tests : ITypeDescriptorContext, IWindowsFormsEditorService
{
    public string Value { get; set; }
    static myEditorForm Form1;
    static bool OK;
    static int Passed, Failed;

    public IContainer Container { get { return null; } }
    public object Instance { get { return this; } }
    /// <summary>
    /// So the property name passed to the editor is always "Value".
    /// </summary>
    public PropertyDescriptor PropertyDescriptor { get { return TypeDescriptor.GetProperties(this)["Value"]; } }
    public bool OnComponentChanging() { return true; }
    public void OnComponentChanged() { }
    /// <summary>
    /// Returns itself for any service type, so the cast to IWindowsFormsEditorService in EditValue
    /// succeeds.
    /// </summary>
    public object GetService(Type serviceType) { return this; }
    public void CloseDropDown() { }
    public void DropDownControl(Control control) { }

    // Shows the form and presses Cancel, or types "New" into TextBox1 and presses OK.
    public DialogResult ShowDialog(Form dialog)
    {
        // Kept static so Main can inspect the last form's controls after EditValue returns.
        Form1 = (myEditorForm)dialog;
        // Clicking only after Shown fires keeps the click inside the running modal loop; the form
        // must set AcceptButton and CancelButton.
        dialog.Shown += delegate
        {
            if (OK)
                Form1.TextBox1.Text = "New";
            (OK ? dialog.AcceptButton : dialog.CancelButton).PerformClick();
        };
        return dialog.ShowDialog();
    }

    static object Edit(string value, bool ok)
    {
        // Static, because EditValue gets fresh Tests instances and ShowDialog reads it from there.
        OK = ok;
        return new myFormPropertyEditor().EditValue(new Tests(), new Tests(), value);
    }

    static void Check(string name, bool ok)
    {
        Console.WriteLine(name + (ok ? " passed" : " FAILED"));
        if (ok)
            Passed++;
        else
            Failed++;
    }

    static int Main()
    {
        string value = "2026-01-05 Dinner at eight";
        DateTime day = new DateTime(2026, 1, 5);
        Edit(value, false);
        MonthCalendar calendar = Form1.MonthCalendar1;
        Check("J1 open", Form1.TextBox1.Text == "2026-01-05" && Form1.TextBox2.Text == "Dinner at eight" && calendar.SelectionStart == day && calendar.SelectionEnd == day);
        Check("J2 OK", Edit(value, true).Equals("New"));
        Check("J2 Cancel", Edit(value, false).Equals(value));
        Edit("someday soon", false);
        bool notDate = Form1.TextBox1.Text == "someday" && Form1.MonthCalendar1.SelectionStart == DateTime.Today;
        // A value holding no text after the date exercises the other branch.
        Edit("2026-01-05", false);
        Check("GetEditControl branches", notDate && Form1.TextBox1.Text == "2026-01-05");
        Console.WriteLine(Passed + " passed, " + Failed + " failed");
        // Zero only when every check passed.
        return Failed;
    }
}
