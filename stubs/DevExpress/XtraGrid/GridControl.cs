// Stand-in for DevExpress.XtraGrid.GridControl (DevExpress WinForms, not served): a painted grid showing
// its main view's rows with expanded master rows' detail rows beneath them, a find panel and a group
// panel; clicks focus and select rows, the focused cell opens its repository item's editor; exports
// write text, PDF and XLSX files.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace DevExpress.XtraGrid {
    public partial class GridControl : UserControl, ISupportInitialize {
        /// <summary>
        /// Row handle meaning no row: int.MinValue + 1 in this stub, while in DevExpress
        /// GridControl.InvalidRowHandle is int.MinValue (-2147483648) and int.MinValue + 1 is the
        /// value of GridControl.NewItemRowHandle, so code that compares against the literal numbers
        /// behaves differently here.
        /// </summary>
        public const int InvalidRowHandle = int.MinValue + 1;
        const int RowHeight = 20, ButtonSize = 9;

        private BaseView mainView;
        private BaseView focusedView;
        private object dataSource;
        private readonly Panel findPanel = new Panel { Dock = DockStyle.Top, Height = 26, Visible = false };
        private readonly TextBox findBox = new TextBox { Left = 4, Top = 3, Width = 240 };
        private readonly Panel groupPanel = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false, BackColor = SystemColors.ControlDark };
        private readonly VScrollBar scrollBar = new VScrollBar { Dock = DockStyle.Right };
        private List<Line> lines = new List<Line>();
        private BaseEdit activeEditor;
        private GridView editorView;
        private int editorRow;
        private GridColumn editorColumn;
        private object editorStartValue;
        private Hit pressedHeader;

        public GridControl() {
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
            findPanel.Controls.Add(findBox);
            findBox.TextChanged += (s, e) => { if (MainView is ColumnView) ((ColumnView)MainView).FindFilterText = findBox.Text; };
            Controls.Add(scrollBar);
            Controls.Add(groupPanel);
            Controls.Add(findPanel);
            scrollBar.ValueChanged += (s, e) => Invalidate();
            groupPanel.Paint += PaintGroupPanel;
            groupPanel.MouseDown += GroupPanelMouseDown;
        }

        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        /// <summary>Raised when a (detail) view is created, before it gets its rows.</summary>
        public event ViewOperationEventHandler ViewRegistered;

        public BaseView MainView {
            get { return mainView; }
            set {
                mainView = value;
                if (value != null) {
                    value.GridControl = this;
                    if (value is ColumnView && dataSource != null) ((ColumnView)value).DataSource = dataSource;
                }
                focusedView = value;
                OnViewLayoutChanged();
            }
        }

        /// <summary>The view that has focus: the main view, or the detail view last clicked.</summary>
        public BaseView FocusedView {
            get { return focusedView ?? mainView; }
            set { focusedView = value; Invalidate(); }
        }

        [AttributeProvider(typeof(IListSource))]
        public object DataSource {
            get { return dataSource; }
            set {
                CloseEditor(false);
                dataSource = value;
                focusedView = mainView;
                if (mainView is ColumnView) ((ColumnView)mainView).DataSource = value;
                OnViewLayoutChanged();
            }
        }

        internal void RaiseViewRegistered(BaseView view) {
            ViewRegistered?.Invoke(this, new ViewOperationEventArgs(view));
        }

        /// <summary>
        /// Both calls have empty bodies in this stub, so nothing is deferred between them;
        /// DevExpress's GridControl uses the pair to hold back its initialization until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        internal void OnViewLayoutChanged() {
            var view = mainView as GridView;
            if (view != null) {
                findPanel.Visible = view.IsFindPanelVisible;
                if (!view.IsFindPanelVisible && findBox.Text.Length > 0) findBox.Text = "";
                groupPanel.Visible = view.OptionsView.ShowGroupPanel;
            }
            Invalidate();
        }

        // LINES: the header and rows of every view, master rows followed by their detail rows

        internal class Line {
            public GridView View;
            public int RowHandle;
            public bool Header;
            public int Indent;
            public GridColumn GroupColumn;
        }

        internal class Hit {
            public GridView View;
            public int RowHandle;
            public GridColumn Column;
            public bool InHeader, InButton, InGroupPanel;
            public Rectangle CellBounds;
        }

        List<Line> BuildLines() {
            var result = new List<Line>();
            var view = mainView as GridView;
            if (view != null) AddLines(result, view, 0);
            return result;
        }

        static void AddLines(List<Line> result, GridView view, int indent) {
            if (view.OptionsView.ShowColumnHeaders) result.Add(new Line { View = view, Header = true, Indent = indent, RowHandle = InvalidRowHandle });
            var groups = view.GroupedColumns;
            for (int i = 0; i < view.DataRowCount; i++) {
                // Group lines come from comparing each row's display text with the previous row's
                // for the grouped columns, and the rows are not re-sorted first. With unsorted
                // data the same group header can therefore appear several times, for example
                // values A, B, A give three headers. Group lines are also always expanded.
                // DevExpress instead sorts the data by the grouped columns, and its group rows can
                // be collapsed.
                for (int k = 0; k < groups.Count; k++)
                    if (i == 0 || groups.Take(k + 1).Any(c => !Equals(view.GetRowCellDisplayText(i, c), view.GetRowCellDisplayText(i - 1, c))))
                        result.Add(new Line { View = view, RowHandle = i, Indent = indent + k * 16, GroupColumn = groups[k] });
                result.Add(new Line { View = view, RowHandle = i, Indent = indent + groups.Count * 16 });
                GridView detail = view.GetDetailOf(view.GetRow(i));
                if (detail != null) AddLines(result, detail, indent + Math.Max(view.LevelIndent, 16));
            }
        }

        Rectangle RowArea {
            get {
                int top = (findPanel.Visible ? findPanel.Height : 0) + (groupPanel.Visible ? groupPanel.Height : 0);
                return new Rectangle(0, top, ClientSize.Width - scrollBar.Width, ClientSize.Height - top);
            }
        }

        IEnumerable<KeyValuePair<GridColumn, Rectangle>> CellRects(GridView view, int indent, int y) {
            int x = indent + Gutter(view);
            var cols = view.VisibleColumns;
            int total = Math.Max(1, cols.Sum(c => c.Width));
            int avail = Math.Max(total, RowArea.Width - x);
            foreach (GridColumn c in cols) {
                int w = view.OptionsView.ColumnAutoWidth && !c.OptionsColumn.FixedWidth ? c.Width * avail / total : c.Width;
                yield return new KeyValuePair<GridColumn, Rectangle>(c, new Rectangle(x, y, w, RowHeight));
                x += w;
            }
        }

        /// <summary>Room left of the cells for the master rows' expand buttons.</summary>
        static int Gutter(GridView view) {
            return view.DataController.AllowIEnumerableDetails ? ButtonSize + 6 : 0;
        }

        static Rectangle ButtonRect(int indent, int y) {
            return new Rectangle(indent + 3, y + (RowHeight - ButtonSize) / 2, ButtonSize, ButtonSize);
        }

        internal Hit HitTest(Point pt) {
            Rectangle area = RowArea;
            if (groupPanel.Visible && pt.Y >= area.Top - groupPanel.Height && pt.Y < area.Top)
                return new Hit { View = mainView as GridView, InGroupPanel = true, RowHandle = InvalidRowHandle };
            if (pt.Y < area.Top) return null;
            lines = BuildLines();
            int index = (pt.Y - area.Top) / RowHeight + scrollBar.Value;
            if (index < 0 || index >= lines.Count) return null;
            Line line = lines[index];
            int y = area.Top + (index - scrollBar.Value) * RowHeight;
            // A click on a group line gives InvalidRowHandle and no column in this stub. In
            // DevExpress, group rows have their own negative row handles that the focus and hit
            // tests report.
            if (line.GroupColumn != null) return new Hit { View = line.View, RowHandle = InvalidRowHandle };
            var hit = new Hit { View = line.View, RowHandle = line.RowHandle, InHeader = line.Header };
            hit.InButton = !line.Header && ButtonRect(line.Indent, y).Contains(pt) && Gutter(line.View) > 0 && !line.View.IsMasterRowEmpty(line.RowHandle);
            if (hit.InButton) hit.Column = line.View.VisibleColumns.FirstOrDefault();
            foreach (var cell in CellRects(line.View, line.Indent, y)) {
                if (pt.X >= cell.Value.Left && pt.X < cell.Value.Right) {
                    hit.Column = cell.Key;
                    hit.CellBounds = cell.Value;
                }
            }
            return hit;
        }

        // PAINTING

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            lines = BuildLines();
            Rectangle area = RowArea;
            int visibleCount = Math.Max(1, area.Height / RowHeight);
            scrollBar.Maximum = Math.Max(0, lines.Count - 1);
            scrollBar.LargeChange = visibleCount;
            if (scrollBar.Value > Math.Max(0, lines.Count - visibleCount)) scrollBar.Value = Math.Max(0, lines.Count - visibleCount);
            Graphics g = e.Graphics;
            using (var gridPen = new Pen(SystemColors.ControlLight))
            using (var headerBrush = new SolidBrush(SystemColors.Control))
            using (var focusBrush = new SolidBrush(SystemColors.Highlight))
            using (var selectBrush = new SolidBrush(Color.FromArgb(200, 220, 245))) {
                for (int i = scrollBar.Value; i < lines.Count && i < scrollBar.Value + visibleCount + 1; i++) {
                    Line line = lines[i];
                    int y = area.Top + (i - scrollBar.Value) * RowHeight;
                    bool focused = !line.Header && FocusedView == line.View && line.View.FocusedRowHandle == line.RowHandle;
                    bool selectedRow = !line.Header && line.View.IsRowSelected(line.RowHandle);
                    if (line.GroupColumn != null) {
                        string format = string.IsNullOrEmpty(line.View.GroupFormat) ? "{0}: {1}" : line.View.GroupFormat;
                        string groupText = string.Format(format, line.GroupColumn.GetCaption(), line.View.GetRowCellDisplayText(line.RowHandle, line.GroupColumn), "");
                        using (var bold = new Font(Font, FontStyle.Bold))
                            TextRenderer.DrawText(g, groupText, bold, new Rectangle(line.Indent + 3, y, area.Width - line.Indent, RowHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                        g.DrawLine(gridPen, line.Indent, y + RowHeight - 1, area.Right, y + RowHeight - 1);
                        continue;
                    }
                    GridColumn first = line.View.VisibleColumns.FirstOrDefault();
                    foreach (var cell in CellRects(line.View, line.Indent, y)) {
                        Rectangle r = cell.Value;
                        if (line.Header) {
                            g.FillRectangle(headerBrush, r);
                            g.DrawRectangle(SystemPens.ControlDark, r);
                            string caption = cell.Key.GetCaption() + (cell.Key.SortOrder == SortOrder.Ascending ? " \u25B2" : cell.Key.SortOrder == SortOrder.Descending ? " \u25BC" : "");
                            TextRenderer.DrawText(g, caption, Font, Rectangle.Inflate(r, -3, 0), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                            continue;
                        }
                        if (focused) g.FillRectangle(focusBrush, r);
                        else if (selectedRow && FocusedView == line.View) g.FillRectangle(selectBrush, r);
                        g.DrawLine(gridPen, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                        string text = line.View.GetRowCellDisplayText(line.RowHandle, cell.Key);
                        var info = new GridCellInfo();
                        if (cell.Key == first && Gutter(line.View) > 0 && line.View.HasRelation(line.View.GetRow(line.RowHandle))) info.CellButtonRect = ButtonRect(line.Indent, y);
                        RowCellCustomDrawEventArgs ce = line.View.RaiseCustomDrawCell(line.RowHandle, cell.Key, info, text);
                        if (ce.Handled) continue;
                        Rectangle textRect = Rectangle.Inflate(r, -3, 0);
                        if (!info.CellButtonRect.IsEmpty) {
                            Rectangle b = info.CellButtonRect;
                            g.FillRectangle(SystemBrushes.Window, b);
                            g.DrawRectangle(SystemPens.ControlDarkDark, b);
                            g.DrawLine(SystemPens.ControlDarkDark, b.Left + 2, b.Top + b.Height / 2, b.Right - 2, b.Top + b.Height / 2);
                            if (!line.View.GetMasterRowExpanded(line.RowHandle))
                                g.DrawLine(SystemPens.ControlDarkDark, b.Left + b.Width / 2, b.Top + 2, b.Left + b.Width / 2, b.Bottom - 2);
                        }
                        object value = line.View.GetRowCellValue(line.RowHandle, cell.Key);
                        if (cell.Key.ColumnEdit is RepositoryItemCheckEdit || (value is bool && cell.Key.ColumnEdit == null))
                            ControlPaint.DrawCheckBox(g, new Rectangle(textRect.X, r.Y + 3, 13, 13), value is bool && (bool)value ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                        else
                            TextRenderer.DrawText(g, ce.DisplayText, Font, textRect, focused ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                    }
                }
            }
        }

        // MOUSE AND KEYS

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            Focus();
            Hit hit = HitTest(e.Location);
            if (hit == null || hit.InGroupPanel) return;
            if (hit.InHeader) {
                CloseEditor(true);
                if (e.Button == MouseButtons.Left && hit.Column != null)
                    pressedHeader = hit;
                else if (e.Button == MouseButtons.Right)
                    hit.View.RaisePopupMenuShowing(new PopupMenuShowingEventArgs(e.Location));
                return;
            }
            if (hit.InButton) {
                hit.View.SetMasterRowExpanded(hit.RowHandle, !hit.View.GetMasterRowExpanded(hit.RowHandle));
                return;
            }
            bool wasFocusedCell = FocusedView == hit.View && hit.View.FocusedRowHandle == hit.RowHandle && hit.View.FocusedColumn == hit.Column;
            CloseEditor(true);
            FocusedView = hit.View;
            hit.View.FocusedColumn = hit.Column;
            if ((ModifierKeys & Keys.Control) != 0 && hit.View.OptionsSelection.MultiSelect) {
                if (hit.View.IsRowSelected(hit.RowHandle)) hit.View.UnselectRow(hit.RowHandle); else hit.View.SelectRow(hit.RowHandle);
                hit.View.SetFocusedRowCore(hit.RowHandle, true, false);
            }
            else if ((ModifierKeys & Keys.Shift) != 0 && hit.View.OptionsSelection.MultiSelect) {
                int from = Math.Max(0, hit.View.FocusedRowHandle);
                hit.View.SetFocusedRowCore(hit.RowHandle, true, false);
                for (int i = Math.Min(from, hit.RowHandle); i <= Math.Max(from, hit.RowHandle); i++) hit.View.SelectRow(i);
            }
            else if (e.Button == MouseButtons.Left || !hit.View.IsRowSelected(hit.RowHandle))
                hit.View.FocusedRowHandle = hit.RowHandle;
            if (e.Button == MouseButtons.Right) {
                hit.View.RaisePopupMenuShowing(new PopupMenuShowingEventArgs(e.Location));
                return;
            }
            if (hit.Column == null) return;
            var click = new RowCellClickEventArgs(e, hit.RowHandle, hit.Column);
            hit.View.RaiseRowCellClick(click);
            if (!click.Handled && e.Button == MouseButtons.Left && (wasFocusedCell || e.Clicks > 1))
                ShowEditor(hit.View, hit.RowHandle, hit.Column, hit.CellBounds);
        }

        /// <summary>A header click sorts by the column; a header dropped on the group panel groups by it.</summary>
        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);
            // Dragging a header in this stub can only group by the column, and a click only
            // toggles the sort between ascending and descending. DevExpress also lets headers be
            // dragged to reorder or resized by their edges, and a Ctrl+click there clears the
            // sort.
            Hit pressed = pressedHeader;
            pressedHeader = null;
            if (pressed == null) return;
            GridColumn column = pressed.Column;
            if (groupPanel.Visible && groupPanel.Bounds.Contains(e.Location)) {
                if (column.OptionsColumn.AllowGroup != Utils.DefaultBoolean.False && column.GroupIndex < 0)
                    column.GroupIndex = pressed.View.GroupedColumns.Count;
            }
            else if (pressed.CellBounds.Contains(e.Location))
                column.SortOrder = column.SortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            Invalidate();
            groupPanel.Invalidate();
        }

        void PaintGroupPanel(object sender, PaintEventArgs e) {
            var view = mainView as GridView;
            if (view == null) return;
            int x = 6;
            foreach (GridColumn c in view.GroupedColumns) {
                var r = new Rectangle(x, 3, TextRenderer.MeasureText(c.GetCaption(), Font).Width + 10, groupPanel.Height - 7);
                e.Graphics.FillRectangle(SystemBrushes.Control, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, r);
                TextRenderer.DrawText(e.Graphics, c.GetCaption(), Font, r, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                x = r.Right + 6;
            }
        }

        /// <summary>A click on a grouped column's box in the group panel ungroups it.</summary>
        void GroupPanelMouseDown(object sender, MouseEventArgs e) {
            // A click on a box here ungroups its column, and the GroupIndex of each column grouped
            // after it drops by one to close the gap. For example, with indexes 0, 1, 2, removing
            // index 1 turns index 2 into 1. In DevExpress, a click on a group panel button changes
            // that column's sort order, and a column is ungrouped by dragging it off the panel.
            var view = mainView as GridView;
            if (view == null) return;
            int x = 6;
            foreach (GridColumn c in view.GroupedColumns) {
                int w = TextRenderer.MeasureText(c.GetCaption(), Font).Width + 10;
                if (e.X >= x && e.X < x + w) {
                    int level = c.GroupIndex;
                    c.GroupIndex = -1;
                    foreach (GridColumn other in view.GroupedColumns.Where(o => o.GroupIndex > level)) other.GroupIndex--;
                    groupPanel.Invalidate();
                    return;
                }
                x += w + 6;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e) {
            base.OnMouseWheel(e);
            scrollBar.Value = Math.Max(0, Math.Min(scrollBar.Maximum, scrollBar.Value - Math.Sign(e.Delta) * 3));
        }

        protected override bool IsInputKey(Keys keyData) {
            return keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);
            var view = FocusedView as ColumnView;
            if (view == null) return;
            // Only the Up and Down keys move the focused row in this stub, and they stop at the
            // first and last data row. The DevExpress grid also handles other navigation keys such
            // as Page Up, Page Down, Home, End, Tab and the left and right arrows.
            if (e.KeyCode == Keys.Down && view.FocusedRowHandle < view.DataRowCount - 1) view.FocusedRowHandle++;
            else if (e.KeyCode == Keys.Up && view.FocusedRowHandle > 0) view.FocusedRowHandle--;
        }

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            Invalidate();
        }

        // IN-PLACE EDITOR

        /// <summary>Opens the column's editor (its repository item's) over the cell; check columns toggle by click instead.</summary>
        void ShowEditor(GridView view, int rowHandle, GridColumn column, Rectangle bounds) {
            if (!view.OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly) return;
            if (column.ColumnEdit is RepositoryItemCheckEdit) return;
            var prop = TypeDescriptor.GetProperties(view.GetRow(rowHandle) ?? new object())[column.FieldName ?? ""];
            if (prop == null || (prop.IsReadOnly && !(column.ColumnEdit is RepositoryItemPopupContainerEdit))) return;
            BaseEdit editor = (column.ColumnEdit ?? new RepositoryItemTextEdit()).CreateEditor();
            editor.EditValue = editorStartValue = view.GetRowCellValue(rowHandle, column);
            editor.IsModified = false;
            editor.Bounds = bounds;
            editorView = view; editorRow = rowHandle; editorColumn = column; activeEditor = editor;
            editor.KeyDown += (s, e) => {
                if (e.KeyCode == Keys.Enter) CloseEditor(true);
                else if (e.KeyCode == Keys.Escape) CloseEditor(false);
            };
            var popupEdit = editor as PopupBaseEdit;
            editor.Leave += (s, e) => Later(() => {
                if (activeEditor == editor && !editor.ContainsFocus && !(popupEdit != null && popupEdit.IsPopupOpen)) CloseEditor(true);
            });
            if (popupEdit != null) popupEdit.Closed += (s, e) => Later(() => { if (activeEditor == editor) CloseEditor(true); });
            Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
            if (editor is PopupContainerEdit) ((PopupContainerEdit)editor).ShowPopup();
        }

        void Later(Action action) {
            if (IsHandleCreated && !IsDisposed && !Disposing) BeginInvoke(action);
        }

        internal void PostEditor() {
            // Only a value changed from the one the editor opened with goes to the row.
            if (activeEditor == null || !activeEditor.IsModified || Equals(activeEditor.EditValue, editorStartValue)) return;
            activeEditor.IsModified = false;
            editorStartValue = activeEditor.EditValue;
            editorView.SetRowCellValue(editorRow, editorColumn, activeEditor.EditValue);
        }

        void CloseEditor(bool post) {
            if (activeEditor == null) return;
            if (post) PostEditor();
            BaseEdit editor = activeEditor;
            activeEditor = null;
            Controls.Remove(editor);
            editor.Dispose();
            Focus();
        }

        // EXPORT AND PRINT

        /// <summary>The rows as the export writes them: header, then each row, master rows with all their details.</summary>
        internal ExportDocument BuildExport() {
            var doc = new ExportDocument();
            var view = mainView as GridView;
            if (view != null) AddExportRows(doc, view, 0);
            return doc;
        }

        static void AddExportRows(ExportDocument doc, GridView view, int level) {
            var cols = view.VisibleColumns;
            doc.AddRow(level, true, cols.Select(c => c.GetCaption()).ToArray());
            for (int i = 0; i < view.DataRowCount; i++) {
                doc.AddRow(level, false, cols.Select(c => view.GetRowCellDisplayText(i, c)).ToArray());
                GridView detail = view.GetDetailOf(view.GetRow(i));
                if (detail == null && view.OptionsPrint.ExpandAllDetails && !view.IsMasterRowEmpty(i)) {
                    detail = new GridView { ParentView = view, SourceRow = view.GetRow(i) };
                    detail.Assign(view, false);
                    detail.DataSource = view.ChildRows(view.GetRow(i));
                }
                if (detail != null) AddExportRows(doc, detail, level + 1);
            }
        }

        public void ExportToText(string filePath) { BuildExport().WriteText(filePath); }
        public void ExportToPdf(string filePath) { BuildExport().WritePdf(filePath); }
        public void ExportToXlsx(string filePath) { BuildExport().WriteXlsx(filePath); }

        /// <summary>A printer is a device: the print dialog is a plain stand-in.</summary>
        public void PrintDialog() { new PrintableComponentLink().PrintDlg(); }
    }
}
