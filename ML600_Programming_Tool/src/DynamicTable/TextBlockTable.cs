/*
 * Parses text with newline-separated rows and tab-separated cells into a list of string rows, then
 * converts that list into a WPF inline element holding a DataGrid. Both levels of splitting go
 * through the same lazy splitter, and each row goes through AddRow, which keeps only rows whose
 * cell count matches the first accepted row. On conversion, the first row supplies the column
 * headings and every later row becomes a read-only string row of a DataTable bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data;

namespace DynamicTable
{
    class TextBlockTable
    {
        public List<TableRow> Rows { get; set; }
        private static readonly char TableNewRowCharacter = '\n';
        private static readonly char TableNewColumnCharacter = '\t';

        public TextBlockTable()
        {
            Rows = new List<TableRow>();
        }

        /// <summary>
        /// Each line goes to AddRow and its bool result is ignored, so mismatched lines are dropped
        /// silently: "A\tB\nx\ty\nz" keeps two rows and discards "z".
        /// </summary>
        public TextBlockTable(string tableSource):this()
        {
            foreach (string row in DelimitedString(tableSource, TableNewRowCharacter))
            {
                this.AddRow(row);
            }
        }

        public bool AddRow(string rowText)
        {
            List<string> rowValues = new List<string>();

            foreach (string column in DelimitedString(rowText, TableNewColumnCharacter))
            {
                // With "\r\n" line endings the '\r' stays on the last cell of each line after
                // splitting on '\n', so every cell is trimmed: "a\tb\r" gives "a" and "b".
                rowValues.Add(column.TrimEnd('\r'));
            }
            return AddRow(rowValues);
        }

        /// <summary>
        /// Lazy iterator typed as non-generic IEnumerable, so callers' foreach casts each item to
        /// string; null or empty input yields nothing.
        /// </summary>
        public static System.Collections.IEnumerable DelimitedString(string textToParse, char delimiter)
        {
            string remainingText = textToParse;

            // Empty segments are yielded as empty strings: text starting "\n" yields "" first and
            // "a\n\nb" gives "a", "" and "b"; only a trailing delimiter adds nothing.
            while (!String.IsNullOrEmpty(remainingText))
            {
                int delimiterIndex = remainingText.IndexOf(delimiter);
                string results;

                if (delimiterIndex == -1)
                {
                    results = remainingText;
                    remainingText = String.Empty;
                }
                else
                {
                    results = remainingText.Substring(0, delimiterIndex);
                    remainingText = remainingText.Substring(delimiterIndex + 1);
                }

                yield return results;
            }

        }

        public bool AddRow(List<string> rowContents)
        {
            bool good;
            TableRow newRow = new TableRow(rowContents);

            // The first row with at least one cell is accepted and fixes the cell count every later
            // row must match, so a short or long header rejects the rest of the table.
            if(Rows.Count() == 0)
            {
                good = newRow.Count() > 0;
            }
            else if (newRow.Count() != Rows.First().Count())
            {
                good = false;
            }
            else
            {
                good = true;
            }

            if(good == true)
            {
                Rows.Add(newRow);
            }

            return good;
        }

        /// <summary>
        /// A row is its list of cells, copied from the given list when constructed.
        /// </summary>
        public class TableRow : List<string>
        { 
            public TableRow(List<string> contents)
            {
                this.AddRange(contents);
            }
        }

        /// <summary>
        /// Builds one read-only string column per heading, in heading order; for example, headings
        /// "X", "X", "X" become columns "X", "X (2)" and "X (3)".
        /// </summary>
        private static DataTable CreateDataTable(List<string> headerRow)
        {
            DataTable newTable = new DataTable();
            DataColumn col;

            foreach (string colName in headerRow)
            {
                col = new DataColumn();
                col.DataType = typeof(string);
                // DataTable column names must be unique, so repeated heading text gets a numbered
                // suffix.
                string uniqueName = colName;
                int suffix = 2;
                while (uniqueName.Length > 0 && newTable.Columns.Contains(uniqueName))
                {
                    uniqueName = colName + " (" + suffix++ + ")";
                }
                col.ColumnName = uniqueName;
                col.ReadOnly = true;
                newTable.Columns.Add(col);
            }
            return newTable;
        }

        /// <summary>
        /// Lets a table be assigned wherever an InlineUIContainer is expected, wrapping the grid in
        /// a vertical StackPanel; a table with no rows gives an empty grid with no items source.
        /// </summary>
        public static implicit operator InlineUIContainer(TextBlockTable theTable)
        {
            InlineUIContainer output = new InlineUIContainer();
            StackPanel p = new StackPanel();

            System.Windows.Controls.DataGrid g = new System.Windows.Controls.DataGrid();
            g.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            g.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            g.BorderThickness = new Thickness(1);
            g.Margin = new Thickness(10);
            g.CanUserSortColumns = false;

            if (theTable.Rows.Count() > 0)
            {
                DataTable theDataTable = CreateDataTable(theTable.Rows.First());

                // Starts at 1 because row 0 became the headings. Cells are matched to columns by
                // position, and AddRow ensures each row has as many cells as the heading row, so
                // index stays in range.
                for (int row = 1; row < theTable.Rows.Count(); row++ )
                {
                    TableRow currentRow = theTable.Rows[row];
                    DataRow currentDataRow = theDataTable.NewRow();
                    int index = 0;
                    foreach (DataColumn dataColumn in theDataTable.Columns)
                    {
                        currentDataRow[dataColumn.ColumnName] = currentRow[index];
                        index++;
                    }
                    theDataTable.Rows.Add(currentDataRow);
                }

                // Binding to the DataTable's view lets the grid generate its columns from the
                // DataTable's columns.
                g.ItemsSource = theDataTable.DefaultView;
            }

            p.Orientation = Orientation.Vertical;
            p.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
            p.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;

            p.Children.Add(g);
            output.Child = p;

            return output;
        }

    }
}
