// Stand-in for the SunnyUI control library, which NuGet does not serve here: only the members
// that this project calls, on plain WinForms controls.
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIForm : Form
    {
        /// <summary>
        /// showMask is ignored in this stub, while SunnyUI's dialog dims the owner form behind it.
        /// </summary>
        public void ShowWarningDialog(string message, bool showMask)
        {
            MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    public class UIEditForm : UIForm
    {
        protected Button btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
        protected Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    /// <summary>A check-box tree whose Text lists the checked nodes' texts.</summary>
    public class UIComboTreeView : TreeView
    {
        public UIComboTreeView()
        {
            CheckBoxes = true;
        }

        public override string Text
        {
            get => string.Join("; ", Obsalin.TreeviewHelper.Descendants(Nodes).Where(n => n.Checked).Select(n => n.Text));
            set { }
        }
    }

    public static class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }
}
