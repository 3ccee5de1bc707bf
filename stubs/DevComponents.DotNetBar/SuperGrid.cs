// Stand-in for the DevComponents DotNetBar UI library: namespaces DevComponents.DotNetBar.SuperGrid
// (SuperGridControl drawing its column headers, GridPanel, GridColumn, GridCell) and .Style.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Alignment { NotSet, TopLeft, MiddleLeft, MiddleCenter }

    public class Padding
    {
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class CellVisualStyle
    {
        public Alignment Alignment { get; set; }
        public Padding Padding { get; set; } = new Padding();
    }

    public class VisualStyles
    {
        public CellVisualStyle Default { get; } = new CellVisualStyle();
        public CellVisualStyle ReadOnly { get; } = new CellVisualStyle();
    }

    public class DefaultVisualStyles
    {
        public VisualStyles ColumnHeaderStyles { get; } = new VisualStyles();
    }

    public class FilterColorTable
    {
        public Color SysFunction { get; set; }
    }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum RelativeRow { None, FirstRow }

    public class GridCell
    {
        public string FormattedValue { get; set; }
    }

    public class GridColumn
    {
        public VisualStyles CellStyles { get; } = new VisualStyles();
        public string HeaderText { get; set; }
        public string Name { get; set; }
        public int Width { get; set; } = 100;
        public int FillWeight { get; set; }
    }

    public class GridPanel
    {
        public bool AllowRowDelete { get; set; }
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public int GroupHeaderHeight { get; set; }
        public RelativeRow InitialActiveRow { get; set; }
        public bool ReadOnly { get; set; }
        public int RowHeaderWidth { get; set; }
        public bool ShowRowGridIndex { get; set; }
        public GridCell ActiveCell { get; set; }
    }

    /// <summary>A grid showing its column headers.</summary>
    public class SuperGridControl : Control
    {
        public GridPanel PrimaryGrid { get; } = new GridPanel();
        public DefaultVisualStyles DefaultVisualStyles { get; } = new DefaultVisualStyles();
        public FilterColorTable FilterExprColors { get; } = new FilterColorTable();
        public bool ShowCustomFilterHelp { get; set; }

        public SuperGridControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Selectable, true); BackColor = SystemColors.Window; }

        /// <summary>
        /// Only the header row is painted, with no rows, cells or active cell, unlike the real
        /// SuperGrid; with RowHeaderWidth 20 and widths 100 and 50, headers start at x 20 and 120.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int x = PrimaryGrid.RowHeaderWidth;
            foreach (var c in PrimaryGrid.Columns)
            {
                var r = new Rectangle(x, 0, c.Width, 22);
                e.Graphics.FillRectangle(SystemBrushes.Control, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(e.Graphics, c.HeaderText, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                x += c.Width;
            }
        }
    }
}
