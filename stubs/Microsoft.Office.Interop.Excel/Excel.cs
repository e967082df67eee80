// Stand-in for Microsoft Office's Excel interop assembly: Excel can't run here.
// It holds only the members that Form_Main.write_xls calls; SaveAs writes the sheet's cells as tab-separated text, whatever the format.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>
        /// Does nothing in this stub, whereas Excel's Quit shuts the Excel application down.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add(object Template = null)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        public object ActiveSheet { get; } = new Worksheet();

        public void SaveAs(object Filename, object FileFormat = null)
        {
            Range cells = ((Worksheet)ActiveSheet).Cells;
            List<string> lines = new List<string>();

            for (int row = 1; row <= cells.rows; row++)
            {
                string[] line = new string[cells.cols];
                for (int col = 1; col <= cells.cols; col++)
                {
                    object value;
                    line[col - 1] = cells.values.TryGetValue(Tuple.Create(row, col), out value) ? value.ToString() : "";
                }
                lines.Add(string.Join("\t", line));
            }
            File.WriteAllLines((string)Filename, lines);
        }

        /// <summary>
        /// Ignores SaveChanges and does nothing here, while Excel's Workbook.Close closes the
        /// workbook.
        /// </summary>
        public void Close(object SaveChanges = null)
        {
        }
    }

    public enum XlFileFormat
    {
        xlExcel8 = 56
    }

    public class Worksheet
    {
        public Range Cells { get; } = new Range();
    }

    public class Range
    {
        internal Dictionary<Tuple<int, int>, object> values = new Dictionary<Tuple<int, int>, object>();
        internal int rows;
        internal int cols;

        public object this[object RowIndex, object ColumnIndex]
        {
            set
            {
                values[Tuple.Create((int)RowIndex, (int)ColumnIndex)] = value;
                rows = Math.Max(rows, (int)RowIndex);
                cols = Math.Max(cols, (int)ColumnIndex);
            }
        }
    }
}
