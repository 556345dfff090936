/*
 * Lets a subclass edit a property in its own form. EditValue asks the subclass for the form, shows
 * it through the grid's editor service, then asks the subclass for the value the grid should
 * store.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace PropertyEditor
{
    // Shows the form of GetEditControl; the grid gets what GetEditedValue returns.
    public abstract class PropertyEditorBase : UITypeEditor
    {
        protected abstract Control GetEditControl(string PropertyName, object CurrentValue);

        protected abstract object GetEditedValue(Control EditControl, string PropertyName, object OldValue);

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the grid offer an ellipsis button that calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            string PropertyName = context.PropertyDescriptor.Name;
            // The control is cast to Form before it is shown, so GetEditControl must return a
            // Form; the same instance then goes to GetEditedValue.
            Control EditControl = GetEditControl(PropertyName, value);
            ((IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService))).ShowDialog((Form)EditControl);
            // The dialog result is not passed on, so GetEditedValue must tell OK from Cancel from
            // the form itself.
            return GetEditedValue(EditControl, PropertyName, value);
        }
    }
}
