// Stand-in for DevExpress XtraEditors: message box, editor classes and the repository items that grid columns use as editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>Where a button image sits.</summary>
    public enum ImageLocation
    {
        Default,
        MiddleCenter
    }

    /// <summary>Shows a message box.</summary>
    public static class XtraMessageBox
    {
        /// <summary>Shows the text with caption, buttons and icon.</summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>The base of editor controls.</summary>
    public class BaseEdit : Control
    {
    }

    /// <summary>The text box inside a text editor.</summary>
    public class TextBoxMaskBox : TextBox
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The look of an editor button.</summary>
    public enum ButtonPredefines
    {
        Combo,
        Glyph
    }

    /// <summary>Whether the text part of an editor can be typed in.</summary>
    public enum TextEditStyles
    {
        Standard,
        HideTextEditor
    }

    /// <summary>A button of a button editor.</summary>
    public class EditorButton
    {
        /// <summary>Makes a button of the given kind.</summary>
        public EditorButton(ButtonPredefines kind)
        {
        }

        /// <summary>Makes a button with all its settings, as the designer writes them.</summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Base;

    /// <summary>Settings of an editor that grid columns share.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        /// <summary>The item name.</summary>
        public string Name { get; set; }

        /// <summary>Whether the editor sizes its height to its font.</summary>
        public bool AutoHeight { get; set; }

        /// <summary>Raised when a cell using this editor is clicked.</summary>
        public event EventHandler Click;

        /// <summary>Raised when a cell using this editor is double-clicked.</summary>
        public event EventHandler DoubleClick;

        internal void RaiseClick(bool twice) => (twice ? DoubleClick : Click)?.Invoke(this, EventArgs.Empty);

        /// <summary>Raised when the editor of a cell using this editor is left.</summary>
        public event EventHandler Leave;

        internal void RaiseLeave() => Leave?.Invoke(this, EventArgs.Empty);

        /// <summary>Starts designer initialisation.</summary>
        public void BeginInit()
        {
        }

        /// <summary>Ends designer initialisation.</summary>
        public void EndInit()
        {
        }
    }

    /// <summary>A text editor.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    /// <summary>A multi-line text editor.</summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    /// <summary>A text editor shown as a link.</summary>
    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
    }

    /// <summary>A check box editor.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
    }

    /// <summary>A picture editor.</summary>
    public class RepositoryItemPictureEdit : RepositoryItem
    {
    }

    /// <summary>A text editor with buttons.</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        /// <summary>The buttons.</summary>
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        /// <summary>Whether the text part can be typed in.</summary>
        public TextEditStyles TextEditStyle { get; set; }
    }

    /// <summary>A drop-down list of fixed items.</summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        /// <summary>The items of the list.</summary>
        public List<object> Items { get; } = new List<object>();
    }

    /// <summary>A drop-down that shows the display member of the data row whose value member equals the cell value.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        /// <summary>The rows to look up in.</summary>
        public object DataSource { get; set; }

        /// <summary>The field shown.</summary>
        public string DisplayMember { get; set; }

        /// <summary>The field matched against the cell value.</summary>
        public string ValueMember { get; set; }

        /// <summary>Finds the row whose field from equals key and returns its field to; returns key when none matches.</summary>
        internal object Find(object key, string from, string to)
        {
            IListSource source = DataSource as IListSource;
            IList list = source != null ? source.GetList() : DataSource as IList;
            if (list == null || key == null || from == null || to == null)
            {
                return key;
            }
            foreach (object row in list)
            {
                if (Convert.ToString(ColumnView.ReadField(row, from)) == Convert.ToString(key))
                {
                    return ColumnView.ReadField(row, to);
                }
            }
            return key;
        }
    }
}
