// Stand-in for the DevExpress XtraGrid (GridControl, GridView, GridColumn, detail levels),
// built on the WinForms DataGridView: one grid per level, the detail grids under the master.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { Ascending }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        /// <summary>
        /// AllowEdit defaults to false here and has no effect, because the grid that CreateGrid
        /// builds is always read-only. In DevExpress, AllowEdit defaults to true and lets the user
        /// edit the cell.
        /// </summary>
        public bool AllowEdit { get; set; }
        public bool FixedWidth { get; set; }
    }

    public class GridColumn
    {
        private int visibleIndex = -1;
        private int width = 75;
        internal GridView View;

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        /// <summary>
        /// ColumnEdit is never read, so every cell shows its value's Convert.ToString text.
        /// DevExpress shows and edits the cell with the given repository item, such as a check box.
        /// </summary>
        public RepositoryItem ColumnEdit { get; set; }

        public int Width
        {
            get { return width; }
            set { width = value; View?.ColumnsChanged(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; View?.ColumnsChanged(); }
        }

        /// <summary>A column made visible goes after the visible ones.</summary>
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value != Visible)
                {
                    VisibleIndex = value ? (View?.Columns.Max(c => c.visibleIndex) ?? -1) + 1 : -1;
                }
            }
        }

        internal void SetLayout(int index, int w)
        {
            visibleIndex = index;
            width = w;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                Add(column);
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.ColumnsChanged();
        }
    }

    public class GridColumnSortInfo
    {
        internal readonly GridColumn Column;

        /// <summary>
        /// The sort order argument is ignored, and Sort always orders ascending, whereas DevExpress
        /// keeps it in SortOrder.
        /// </summary>
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }

        /// <summary>The grid control, whose Views are the views of its ViewCollection.</summary>
        public GridControl ViewRepository => GridControl;

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { RowFocus }

    public class GridOptionsView
    {
        /// <summary>
        /// Only ShowIndicator is read, and only when CreateGrid builds the grid. The other options
        /// change nothing here. ShowGroupPanel defaults to false, where DevExpress defaults it to
        /// true.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowViewCaption { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool RowAutoHeight { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool ExpandAllGroups { get; set; }
        public bool PrintDetails { get; set; }
    }

    /// <summary>
    /// Rows are the items of the source in SortInfo order; a row handle is the index in that
    /// list. The focused row follows the shown DataGridView's current cell. A detail view shows
    /// the child rows of its master's focused row and starts with no focused row.
    /// </summary>
    public class GridView : BaseView
    {
        internal const int InvalidRowHandle = int.MinValue;
        internal List<object> Rows = new List<object>();
        internal int Focused = InvalidRowHandle;
        internal DataGridView Grid;
        internal GridView Detail;
        internal string RelationName;
        private IEnumerable source;
        private bool syncing;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        internal List<GridColumn> ShownColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        #region Rows

        internal static object Value(object row, string field)
        {
            if (row is DataRow dataRow)
            {
                return dataRow.Table.Columns.Contains(field) ? dataRow[field] : null;
            }
            PropertyDescriptor property = row == null || field == null ? null : TypeDescriptor.GetProperties(row).Find(field, false);
            return property?.GetValue(row);
        }

        internal List<object> Sort(IEnumerable rows)
        {
            List<object> list = rows?.Cast<object>().ToList() ?? new List<object>();
            foreach (GridColumnSortInfo info in Enumerable.Reverse(SortInfo))
            {
                list = list.OrderBy(r => Value(r, info.Column.FieldName), Comparer<object>.Create(CompareValues)).ToList();
            }
            return list;
        }

        private static int CompareValues(object a, object b)
        {
            bool aNull = a == null || a is DBNull, bNull = b == null || b is DBNull;
            return aNull || bNull ? aNull.CompareTo(bNull) * -1 : Comparer.Default.Compare(a, b);
        }

        internal IEnumerable ChildRows(object row)
        {
            DataRow dataRow = row as DataRow;
            return Detail != null && dataRow != null && dataRow.Table.ChildRelations.Contains(Detail.RelationName)
                ? dataRow.GetChildRows(Detail.RelationName)
                : new object[0];
        }

        private object RowAt(int handle) => handle >= 0 && handle < Rows.Count ? Rows[handle] : null;

        /// <summary>
        /// Takes new rows. With raise, row 0 is focused, and reported only if another handle was
        /// focused before: new rows under the same handle raise no FocusedRowChanged.
        /// </summary>
        internal void SetSource(IEnumerable rows, bool raise)
        {
            source = rows;
            Rows = Sort(rows);
            UpdateRowCount();
            Focus(raise && Rows.Count > 0 ? 0 : InvalidRowHandle, raise);
        }

        /// <summary>Reads the source again and keeps the focused handle where it still exists.</summary>
        internal void Reload()
        {
            Rows = Sort(source);
            UpdateRowCount();
            Focus(Rows.Count == 0 ? InvalidRowHandle : Math.Min(Math.Max(Focused, 0), Rows.Count - 1), true);
            Grid?.Invalidate();
        }

        private void Focus(int handle, bool raise)
        {
            int prev = Focused;
            Focused = handle;
            SyncCurrentCell();
            Detail?.SetSource(ChildRows(RowAt(handle)), false);
            if (raise && prev != handle)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
            }
        }

        public object GetRowCellValue(int rowHandle, string fieldName) => Value(RowAt(rowHandle), fieldName);

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(Focused, fieldName);

        /// <summary>
        /// No CellValueChanged event is raised here, unlike DevExpress. Only the grid is repainted.
        /// </summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = RowAt(rowHandle);
            if (row is DataRow dataRow)
            {
                dataRow[fieldName] = value ?? DBNull.Value;
            }
            else if (row != null)
            {
                TypeDescriptor.GetProperties(row).Find(fieldName, false)?.SetValue(row, value);
            }
            Grid?.Invalidate();
        }

        public int LocateByValue(string fieldName, object value)
        {
            int index = Rows.FindIndex(r => Equals(Value(r, fieldName), value));
            return index < 0 ? InvalidRowHandle : index;
        }

        public void RefreshData() => Reload();

        public void Focus() => Grid?.Focus();

        #endregion Rows

        #region Layout

        /// <summary>
        /// The layout is a binary column count followed by each column's VisibleIndex and Width, so
        /// DevExpress cannot read it; DevExpress saves its layout as XML with many more settings.
        /// </summary>
        public void SaveLayoutToStream(Stream stream)
        {
            using (var writer = new BinaryWriter(stream, Encoding.UTF8, true))
            {
                writer.Write(Columns.Count);
                foreach (GridColumn column in Columns)
                {
                    writer.Write(column.VisibleIndex);
                    writer.Write(column.Width);
                }
            }
        }

        /// <summary>
        /// Columns are matched by their position in Columns, not by Name as in DevExpress. Saved
        /// entries beyond the current column count are read and dropped, and columns past a smaller
        /// saved count keep their layout.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            using (var reader = new BinaryReader(stream, Encoding.UTF8, true))
            {
                int count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    int index = reader.ReadInt32(), width = reader.ReadInt32();
                    if (i < Columns.Count)
                    {
                        Columns[i].SetLayout(index, width);
                    }
                }
            }
            ColumnsChanged();
        }

        #endregion Layout

        #region DataGridView

        internal DataGridView CreateGrid()
        {
            Grid = new ViewGrid(this)
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersVisible = OptionsView.ShowIndicator,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = SystemColors.Window,
            };
            Grid.RowTemplate.Height = 18;
            Grid.CellValueNeeded += (s, e) =>
            {
                var column = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
                e.Value = Convert.ToString(GetRowCellValue(e.RowIndex, column.FieldName));
            };
            Grid.CurrentCellChanged += (s, e) =>
            {
                if (!syncing && Grid.CurrentCell != null && Grid.CurrentCell.RowIndex != Focused)
                {
                    Focus(Grid.CurrentCell.RowIndex, true);
                }
            };
            ColumnsChanged();
            return Grid;
        }

        internal void ColumnsChanged()
        {
            if (Grid == null)
            {
                return;
            }
            syncing = true;
            Grid.Columns.Clear();
            foreach (GridColumn column in ShownColumns)
            {
                Grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    HeaderText = column.Caption,
                    Tag = column,
                    FillWeight = Math.Max(1, column.Width),
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = column.OptionsColumn.FixedWidth ? DataGridViewAutoSizeColumnMode.None : DataGridViewAutoSizeColumnMode.NotSet,
                    Width = column.Width,
                });
            }
            syncing = false;
            UpdateRowCount();
        }

        private void UpdateRowCount()
        {
            if (Grid == null)
            {
                return;
            }
            syncing = true;
            Grid.RowCount = 0;
            if (Grid.ColumnCount > 0)
            {
                Grid.RowCount = Rows.Count;
            }
            syncing = false;
            SyncCurrentCell();
        }

        private void SyncCurrentCell()
        {
            if (Grid == null)
            {
                return;
            }
            syncing = true;
            try
            {
                if (Focused >= 0 && Focused < Grid.RowCount)
                {
                    Grid.CurrentCell = Grid[0, Focused];
                }
                else
                {
                    Grid.CurrentCell = null;
                    Grid.ClearSelection();
                }
            }
            finally
            {
                syncing = false;
            }
        }

        /// <summary>
        /// Keeps the focused row when the grid rebinds itself (on handle creation and binding
        /// context changes) and would move its current cell to the first row.
        /// </summary>
        private class ViewGrid : DataGridView
        {
            private readonly GridView view;

            internal ViewGrid(GridView view)
            {
                this.view = view;
            }

            protected override void OnHandleCreated(EventArgs e) => Quiet(() => base.OnHandleCreated(e));

            protected override void OnBindingContextChanged(EventArgs e) => Quiet(() => base.OnBindingContextChanged(e));

            private void Quiet(Action action)
            {
                view.syncing = true;
                try
                {
                    action();
                }
                finally
                {
                    view.syncing = false;
                }
                view.SyncCurrentCell();
            }
        }

        #endregion DataGridView
    }
}

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    /// <summary>
    /// Shows the MainView and, below it, one grid per level of LevelTree that has a
    /// LevelTemplate, each level under the one before.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        private object dataSource;
        private bool built;

        public BaseView MainView { get; set; }
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<BaseView> Views => ViewCollection;
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        private GridView Main => MainView as GridView;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Build();
                // The rows are read once here, and again only on RefreshDataSource or RefreshData.
                // Unlike DevExpress, which follows a DataTable's change notifications, added or
                // removed rows do not show until then.
                Main?.SetSource(value is DataTable table ? table.Rows : value as IEnumerable, true);
            }
        }

        public void RefreshDataSource() => Main?.Reload();

        public void BeginInit() { }

        public void EndInit() => Build();

        protected override void OnCreateControl()
        {
            Build();
            base.OnCreateControl();
        }

        private void Build()
        {
            if (built || Main == null)
            {
                return;
            }
            built = true;
            var chain = new List<GridView> { Main };
            GridLevelNode node = LevelTree;
            // Only the first child node of each level is followed, and the LevelTemplate view
            // itself holds and shows the detail rows. In DevExpress, each relation gets its own
            // detail, shown inside the master rows through clones of the template view.
            while (node.Nodes.Count > 0 && node.Nodes[0].LevelTemplate is GridView detail)
            {
                node = node.Nodes[0];
                detail.RelationName = node.RelationName;
                chain[chain.Count - 1].Detail = detail;
                chain.Add(detail);
            }
            var panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = chain.Count };
            foreach (GridView view in chain)
            {
                panel.RowStyles.Add(new RowStyle(SizeType.Percent, view == Main ? 40 : 60f / (chain.Count - 1)));
                panel.Controls.Add(view.CreateGrid());
            }
            Controls.Add(panel);
        }

        #region Export

        public void ExportToXls(string filePath) => Exporter.Xls(filePath, Lines(), false);
        public void ExportToXlsx(string filePath) => Exporter.Xls(filePath, Lines(), true);
        public void ExportToRtf(string filePath) => Exporter.Rtf(filePath, Lines());
        public void ExportToPdf(string filePath) => Exporter.Pdf(filePath, Lines());
        public void ExportToHtml(string filePath) => File.WriteAllText(filePath, Exporter.Html(Lines()), new UTF8Encoding(false));
        public void ExportToMht(string filePath) => Exporter.Mht(filePath, Lines());
        public void ExportToCsv(string filePath) => Exporter.Csv(filePath, Lines());

        /// <summary>
        /// The shown columns' captions and the rows of the MainView; under each row, when its
        /// view's OptionsPrint.PrintDetails is set, the caption line and rows of its detail level.
        /// </summary>
        private List<ExportLine> Lines()
        {
            var lines = new List<ExportLine>();
            if (Main != null)
            {
                Collect(Main, Main.Rows, 0, lines);
            }
            return lines;
        }

        private static void Collect(GridView view, List<object> rows, int level, List<ExportLine> lines)
        {
            List<GridColumn> columns = view.ShownColumns;
            int[] widths = columns.Select(c => c.Width).ToArray();
            lines.Add(new ExportLine(level, true, columns.Select(c => c.Caption).ToArray(), widths));
            foreach (object row in rows)
            {
                lines.Add(new ExportLine(level, false, columns.Select(c => Convert.ToString(GridView.Value(row, c.FieldName))).ToArray(), widths));
                if (view.Detail != null && view.OptionsPrint.PrintDetails)
                {
                    List<object> children = view.Detail.Sort(view.ChildRows(row));
                    if (children.Count > 0)
                    {
                        Collect(view.Detail, children, level + 1, lines);
                    }
                }
            }
        }

        #endregion Export
    }
}
