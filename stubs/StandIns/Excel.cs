// Stand-in for Excel's interop types (Microsoft.Office.Interop.Excel): Excel cannot run here.
// The Application is a main window holding one worksheet, shown as a grid of cells. Cell reads,
// writes and selections made from other threads are marshalled to the grid's thread, as Excel's
// are. Only the members the add-in calls exist.
using System;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Excel
{
    public delegate void DocEvents_SelectionChangeEventHandler(Range Target);

    public class Application
    {
        public Application()
        {
            MainWindow = new Form { Text = "Excel (stand-in)", StartPosition = FormStartPosition.Manual, Bounds = Screen.PrimaryScreen.Bounds };
            ActiveSheet = new Worksheet(MainWindow);
        }

        public Form MainWindow { get; }

        public int Hwnd => MainWindow.Handle.ToInt32();

        public object ActiveSheet { get; }
    }

    public class Worksheet
    {
        internal readonly DataGridView Grid;

        internal Worksheet(Form window)
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                ColumnCount = 26,
                RowCount = 100,
            };
            for (int column = 0; column < Grid.ColumnCount; column++)
            {
                Grid.Columns[column].HeaderText = ((char)('A' + column)).ToString();
            }
            Grid.CurrentCellChanged += (sender, e) =>
            {
                if (Grid.CurrentCell != null)
                {
                    SelectionChange?.Invoke(new Range(this, Grid.CurrentCell.RowIndex + 1, Grid.CurrentCell.ColumnIndex + 1));
                }
            };
            window.Controls.Add(Grid);
            Cells = new Range(this, 1, 1);
        }

        public event DocEvents_SelectionChangeEventHandler SelectionChange;

        public Range Cells { get; }

        public Range Range => Cells;

        internal object OnGridThread(Func<object> action)
        {
            return Grid.InvokeRequired ? Grid.Invoke(action) : action();
        }
    }

    public class Range
    {
        private readonly Worksheet _sheet;

        internal Range(Worksheet sheet, int row, int column)
        {
            _sheet = sheet;
            Row = row;
            Column = column;
        }

        public int Row { get; }
        public int Column { get; }

        public Range this[int row, int column] => new Range(_sheet, row, column);

        /// <summary>
        /// An address such as "B3": column letters, then the row number.
        /// </summary>
        public Range this[string address]
        {
            // This stub reads only a plain address such as "B3". An absolute or multi-cell address
            // such as "$B$3" or "A1:B2" makes int.Parse throw, whereas Excel accepts both.
            get
            {
                int letters = 0;
                int column = 0;
                while (char.IsLetter(address[letters]))
                {
                    column = column * 26 + (char.ToUpperInvariant(address[letters]) - 'A' + 1);
                    letters++;
                }
                return new Range(_sheet, int.Parse(address.Substring(letters)), column);
            }
        }

        /// <summary>
        /// In this stub the stored object comes back unchanged, so an int written is read back as
        /// an int. Excel returns numbers as double.
        /// </summary>
        public object Value
        {
            get { return _sheet.OnGridThread(() => Cell().Value); }
            set { _sheet.OnGridThread(() => Cell().Value = value); }
        }

        public void Select()
        {
            _sheet.OnGridThread(() => _sheet.Grid.CurrentCell = Cell());
        }

        private DataGridViewCell Cell()
        {
            DataGridView grid = _sheet.Grid;
            grid.ColumnCount = Math.Max(grid.ColumnCount, Column);
            grid.RowCount = Math.Max(grid.RowCount, Row);
            return grid[Column - 1, Row - 1];
        }
    }
}
