using System.Drawing;
using System.Windows.Forms;

namespace PropertyEditor
{
    // The edit form of myFormPropertyEditor.
    public class myEditorForm : Form
    {
        public TextBox TextBox1 = new TextBox();
        public TextBox TextBox2 = new TextBox();
        public MonthCalendar MonthCalendar1 = new MonthCalendar();
        Button OK_Button = new Button();
        Button Cancel_Button = new Button();

        // Only OK keeps the edit; Cancel and closing give DialogResult.Cancel.
        public bool IsCanceled
        {
            get
            {
                return DialogResult != DialogResult.OK;
            }
        }

        public myEditorForm()
        {
            // Under Mono the calendar draws its day numbers only with an 8pt font.
            Font = new Font(Font.FontFamily, 8F);
            MonthCalendar1.Location = new Point(10, 10);
            TextBox1.SetBounds(10, 180, 220, 20);
            TextBox2.SetBounds(10, 205, 220, 20);
            OK_Button.SetBounds(70, 235, 75, 23);
            OK_Button.Text = "OK";
            OK_Button.DialogResult = DialogResult.OK;
            Cancel_Button.SetBounds(155, 235, 75, 23);
            Cancel_Button.Text = "Cancel";
            Cancel_Button.DialogResult = DialogResult.Cancel;
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            Controls.AddRange(new Control[] { MonthCalendar1, TextBox1, TextBox2, OK_Button, Cancel_Button });
        }
    }
}
