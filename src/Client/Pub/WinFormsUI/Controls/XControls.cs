using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Client.Pub.WinFormsUI.Controls
{
    /// <summary>
    /// The program's label.
    /// </summary>
    public class XLabel : Label
    {
    }

    /// <summary>
    /// The program's text box.
    /// </summary>
    public class XTextBox : TextBox
    {
    }

    /// <summary>
    /// The program's button.
    /// </summary>
    public class XButton : Button
    {
    }

    /// <summary>
    /// The program's combo box.
    /// </summary>
    public class XComboBox : ComboBox
    {
    }

    /// <summary>
    /// The program's check box.
    /// </summary>
    public class XCheckBox : CheckBox
    {
    }

    /// <summary>
    /// The program's radio button.
    /// </summary>
    public class XRadioButton : RadioButton
    {
    }

    /// <summary>
    /// The program's panel, painted with the DotNetBar colour scheme.
    /// </summary>
    public class XPanel : PanelEx
    {
    }

    /// <summary>
    /// The program's grid.
    /// </summary>
    public class XDataGridView : DataGridView
    {
        public XDataGridView()
        {
            MergeColumnNames = new List<string>();
        }

        /// <summary>
        /// The names of the columns whose headers are merged.
        /// </summary>
        public List<string> MergeColumnNames { get; set; }

        /// <summary>
        /// The back colour of merged column headers.
        /// </summary>
        public Color MergeColumnHeaderBackColor { get; set; }
    }
}
