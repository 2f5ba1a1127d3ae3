// Stand-in for the Telerik UI for WinForms library, which no registry serves: each type is built on the
// Windows Forms control it stands for, with only the members that the program calls. Themes and the
// theme manager are components that draw nothing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class RadThemeManager : Component { }

    public enum GradientStyles { Solid }

    public enum ValueResetFlags { Local }

    public sealed class RadProperty { }

    public class VisualElement
    {
        public static readonly RadProperty BackColorProperty = new RadProperty();
        public static readonly RadProperty ForeColorProperty = new RadProperty();

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }
}

namespace Telerik.WinControls.Themes
{
    public class MaterialBlueGreyTheme : Component { }
}

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        /// <summary>
        /// Only stored in this stub; in Telerik, ThemeName chooses the theme the control is drawn
        /// with.
        /// </summary>
        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }

        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        // Shows NullText over the box while it is empty.
        private readonly Label _nullText = new Label { AutoSize = true, ForeColor = SystemColors.GrayText };

        public RadTextBox()
        {
            _nullText.Click += (s, e) => Focus();
            Controls.Add(_nullText);
        }

        public string NullText { get => _nullText.Text; set => _nullText.Text = value; }

        protected override void OnTextChanged(EventArgs e)
        {
            _nullText.Visible = TextLength == 0;
            base.OnTextChanged(e);
        }

        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public string HeaderText { get => Text; set => Text = value; }
        /// <summary>
        /// Stored but never used for layout in this stub, whereas Telerik spaces the header by it.
        /// </summary>
        public Padding HeaderMargin { get; set; }

        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public enum GridViewAutoSizeColumnsMode { None, Fill }

    public class TableViewDefinition { }

    public class GridViewTemplate : ISupportInitialize
    {
        private readonly DataGridView _grid;

        internal GridViewTemplate(DataGridView grid) { _grid = grid; }

        public bool AllowAddNewRow { get => _grid.AllowUserToAddRows; set => _grid.AllowUserToAddRows = value; }
        /// <summary>
        /// Has no effect in this stub, whose grid cannot group rows; in Telerik it decides whether
        /// columns can be dragged to group.
        /// </summary>
        public bool AllowDragToGroup { get; set; }
        public TableViewDefinition ViewDefinition { get; set; }

        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get => _grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill ? GridViewAutoSizeColumnsMode.Fill : GridViewAutoSizeColumnsMode.None;
            set => _grid.AutoSizeColumnsMode = value == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>FieldName is both the bound property and the column's name.</summary>
    public class GridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
        public string FieldName { get => DataPropertyName; set => Name = DataPropertyName = value; }
        public bool IsVisible { get => Visible; set => Visible = value; }

        // Both enums give each alignment the same value.
        public ContentAlignment TextAlignment
        {
            get => (ContentAlignment)DefaultCellStyle.Alignment;
            set => DefaultCellStyle.Alignment = (DataGridViewContentAlignment)value;
        }

        public ContentAlignment HeaderTextAlignment
        {
            get => (ContentAlignment)HeaderCell.Style.Alignment;
            set => HeaderCell.Style.Alignment = (DataGridViewContentAlignment)value;
        }
    }

    public class LightVisualElement : VisualElement
    {
        public static readonly RadProperty DrawFillProperty = new RadProperty();

        public bool DrawFill { get; set; }
        public GradientStyles GradientStyle { get; set; }

        /// <summary>
        /// Resets only these three properties and ignores the flags, whereas Telerik resets any
        /// property to its default.
        /// </summary>
        public void ResetValue(RadProperty property, ValueResetFlags flags)
        {
            if (property == BackColorProperty) BackColor = Color.Empty;
            else if (property == ForeColorProperty) ForeColor = Color.Empty;
            else if (property == DrawFillProperty) DrawFill = false;
        }
    }

    public class GridViewDataRowInfo
    {
        internal GridViewDataRowInfo(DataGridViewRow row) { Cells = row.Cells; }

        public DataGridViewCellCollection Cells { get; }
    }

    public class GridRowElement : LightVisualElement
    {
        internal GridRowElement(GridViewDataRowInfo rowInfo, bool isSelected, bool isCurrent)
        {
            RowInfo = rowInfo;
            IsSelected = isSelected;
            IsCurrent = isCurrent;
        }

        public GridViewDataRowInfo RowInfo { get; }
        public bool IsSelected { get; }
        public bool IsCurrent { get; }
    }

    public class RowFormattingEventArgs : EventArgs
    {
        public RowFormattingEventArgs(GridRowElement rowElement) { RowElement = rowElement; }

        public GridRowElement RowElement { get; }
    }

    public delegate void RowFormattingEventHandler(object sender, RowFormattingEventArgs e);

    public class GridViewCellEventArgs : DataGridViewCellEventArgs
    {
        public GridViewCellEventArgs(int columnIndex, int rowIndex) : base(columnIndex, rowIndex) { }
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public class RadGridView : DataGridView
    {
        public RadGridView()
        {
            MasterTemplate = new GridViewTemplate(this);
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public GridViewTemplate MasterTemplate { get; }
        public string ThemeName { get; set; }

        public event RowFormattingEventHandler RowFormatting;
        public new event GridViewCellEventHandler CellDoubleClick;

        /// <summary>Paints each cell of a row in the colours that the RowFormatting handler set for it.</summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            // Telerik raises RowFormatting once per visible row element; here a new element is
            // built and the handler is run for each formatted cell, so it runs once per cell of
            // the row.
            if (e.RowIndex < 0 || RowFormatting == null) return;
            var row = Rows[e.RowIndex];
            var element = new GridRowElement(new GridViewDataRowInfo(row), row.Selected, e.RowIndex == CurrentCell?.RowIndex);
            RowFormatting(this, new RowFormattingEventArgs(element));
            if (element.DrawFill && !element.BackColor.IsEmpty)
                e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = element.BackColor;
            if (!element.ForeColor.IsEmpty)
                e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = element.ForeColor;
        }

        /// <summary>Leaves out the grid's own handling of a key that a KeyDown handler took.</summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e) => e.Handled || base.ProcessDataGridViewKey(e);

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            CellDoubleClick?.Invoke(this, new GridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
        }
    }
}
