// Stand-in for the DevComponents.DotNetBar control library, which no registry serves: each type that
// IT7300Form.cs declares is a small subclass of the nearest Windows Forms type.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { OrangeWithBackground, Office2007WithBackground }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
    }

    public class Bar : ToolStrip { }
    public class ButtonItem : ToolStripButton { }
    public class LabelItem : ToolStripLabel { }
    public class SuperTabControl : TabControl { }
    public class SuperTabControlPanel : TabPage { }
    public class SuperTabItem : System.ComponentModel.Component { }
    public class ExpandablePanel : Panel { }
}

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewIntegerInputColumn : DataGridViewTextBoxColumn { }
    public class DataGridViewDoubleInputColumn : DataGridViewTextBoxColumn { }
}
