// Stand-in for DevExpress Utils, Data, LookAndFeel and XtraPrinting: enums and option bags the grid code uses.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A three-state flag.</summary>
    public enum DefaultBoolean
    {
        Default,
        True,
        False
    }

    /// <summary>When a cell editor opens.</summary>
    public enum EditorShowMode
    {
        Default,
        MouseDown,
        Click
    }

    /// <summary>A keyboard shortcut.</summary>
    public class KeyShortcut
    {
        /// <summary>Makes a shortcut from a key.</summary>
        public KeyShortcut(Keys key)
        {
        }
    }

    /// <summary>Colours of a painted element.</summary>
    public class AppearanceObject
    {
        /// <summary>The text colour; empty keeps the default.</summary>
        public Color ForeColor { get; set; }
    }

    /// <summary>An appearance that the designer saves.</summary>
    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}

namespace DevExpress.Data
{
    /// <summary>How a summary is computed.</summary>
    public enum SummaryItemType
    {
        Sum,
        Count
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>The application-wide look of the controls.</summary>
    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel def = new UserLookAndFeel();

        /// <summary>The shared look.</summary>
        public static UserLookAndFeel Default => def;

        /// <summary>Sets the skin by name. Plain WinForms draws no skins, so nothing changes.</summary>
        public void SetSkinStyle(string skinName)
        {
        }
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>Whether cells are written as values or as display text.</summary>
    public enum TextExportMode
    {
        Value,
        Text
    }

    /// <summary>How the sheet is split into files.</summary>
    public enum XlsExportMode
    {
        SingleFile
    }

    /// <summary>Options of an .xls export. ShowGridLines and TextExportMode are applied; the rest are kept only.</summary>
    public class XlsExportOptions
    {
        public bool ExportHyperlinks { get; set; }
        public XlsExportMode ExportMode { get; set; }
        public bool ShowGridLines { get; set; }
        public TextExportMode TextExportMode { get; set; }
    }
}
