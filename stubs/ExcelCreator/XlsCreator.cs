// Stand-in for ExcelCreator.XlsCreator (the ExcelCreator .xls report component), doing the work with NPOI's HSSF.
// Written from how this project's code calls it: new XlsCreator(), OpenBook(output, template), ErrorMessage,
// Cell("**Name"), Cell("A13:DE14"), Cell("A15"), Cell("**Name", colOffset, rowOffset), CloseBook(true), Dispose().
// OpenBook reads the .xls template and creates the output file at once (kept open until CloseBook); the first
// sheet is the one edited. A cell whose whole text is "**Name" in the template is the variable "**Name":
// Cell("**Name", c, r) is that template position moved c columns and r rows. Variable marks still present at
// CloseBook(true) (never written) are cleared before the book is saved as a real .xls.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace ExcelCreator
{
    /// <summary>Fills an .xls template and saves it under another name.</summary>
    public class XlsCreator : IDisposable
    {
        private const string VariablePrefix = "**";

        /// <summary>A copied cell, relative to the top-left corner of the copied range.</summary>
        private sealed class CopiedCell
        {
            public int Row;
            public int Column;
            public CellType Type;
            public string Text;
            public double Number;
            public bool Boolean;
            public byte ErrorCode;
            public string Formula;
            public ICellStyle Style;
        }

        /// <summary>What Copy() took: values, formats, merged areas and row heights of a range.</summary>
        private sealed class CopiedRange
        {
            public int Rows;
            public int Columns;
            public readonly List<CopiedCell> Cells = new List<CopiedCell>();
            public readonly List<CellRangeAddress> Merges = new List<CellRangeAddress>();
            public short[] RowHeights;
        }

        private HSSFWorkbook book;
        private ISheet sheet;
        private FileStream output;
        private string outputPath;
        private readonly Dictionary<string, CellAddress> variables = new Dictionary<string, CellAddress>(StringComparer.Ordinal);
        private readonly Dictionary<string, ICellStyle> filledStyles = new Dictionary<string, ICellStyle>(StringComparer.Ordinal);
        private CopiedRange clipboard;
        private string errorMessage = string.Empty;

        /// <summary>Empty after a successful call; otherwise what went wrong in the last OpenBook or CloseBook.</summary>
        public string ErrorMessage
        {
            get { return errorMessage; }
        }

        /// <summary>
        /// Opens <paramref name="templateFileName"/> (.xls) and creates <paramref name="fileName"/>, where CloseBook
        /// saves the result. Relative names are taken from the current directory. On failure (template missing or
        /// unreadable, output not writable) ErrorMessage tells why and no book is open.
        /// </summary>
        public void OpenBook(string fileName, string templateFileName)
        {
            errorMessage = string.Empty;
            if (book != null)
            {
                errorMessage = "A book is already open.";
                return;
            }

            HSSFWorkbook template = null;
            try
            {
                if (string.IsNullOrEmpty(fileName))
                {
                    throw new ArgumentException("No output file name was given.");
                }
                if (string.IsNullOrEmpty(templateFileName))
                {
                    throw new ArgumentException("No template file name was given.");
                }
                string templatePath = Path.GetFullPath(templateFileName);
                if (!File.Exists(templatePath))
                {
                    throw new FileNotFoundException("Template file not found: " + templatePath, templatePath);
                }
                using (FileStream input = new FileStream(templatePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    template = new HSSFWorkbook(input);
                }
                if (template.NumberOfSheets == 0)
                {
                    throw new InvalidDataException("The template has no sheet: " + templatePath);
                }

                string path = Path.GetFullPath(fileName);
                output = new FileStream(path, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                outputPath = path;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                if (template != null)
                {
                    template.Close();
                }
                return;
            }

            book = template;
            sheet = book.GetSheetAt(0);
            clipboard = null;
            filledStyles.Clear();
            FindVariables();
        }

        /// <summary>The cell or range at an A1 address ("B3", "A13:DE14") or at the variable "**Name".</summary>
        public XlsCell Cell(string address)
        {
            return Cell(address, 0, 0);
        }

        /// <summary>The cell or range at <paramref name="address"/> moved right and down by the offsets.</summary>
        public XlsCell Cell(string address, int colOffset, int rowOffset)
        {
            EnsureOpen();
            if (address == null)
            {
                throw new ArgumentNullException("address");
            }

            int firstRow;
            int firstColumn;
            int lastRow;
            int lastColumn;
            string trimmed = address.Trim();
            if (trimmed.StartsWith(VariablePrefix, StringComparison.Ordinal))
            {
                CellAddress position;
                if (!variables.TryGetValue(trimmed, out position))
                {
                    throw new ArgumentException("The template has no cell named '" + trimmed + "'.", "address");
                }
                firstRow = lastRow = position.Row;
                firstColumn = lastColumn = position.Column;
            }
            else
            {
                CellRangeAddress range = ParseRange(trimmed);
                firstRow = range.FirstRow;
                lastRow = range.LastRow;
                firstColumn = range.FirstColumn;
                lastColumn = range.LastColumn;
            }

            firstRow += rowOffset;
            lastRow += rowOffset;
            firstColumn += colOffset;
            lastColumn += colOffset;
            if (firstRow < 0 || firstColumn < 0 || lastRow > 65535 || lastColumn > 255)
            {
                throw new ArgumentOutOfRangeException("address", "The cell lies outside the sheet: " + address
                    + " moved by (" + colOffset + ", " + rowOffset + ").");
            }
            return new XlsCell(this, firstRow, firstColumn, lastRow, lastColumn);
        }

        /// <summary>
        /// Closes the book. With <paramref name="save"/> true the result is written to the output file as .xls;
        /// with false the output file created by OpenBook is removed. Does nothing when no book is open.
        /// </summary>
        public void CloseBook(bool save)
        {
            if (book == null)
            {
                return;
            }
            errorMessage = string.Empty;
            try
            {
                if (save)
                {
                    ClearUnfilledVariables();
                    output.SetLength(0);
                    output.Position = 0;
                    book.Write(output, true);
                    output.Flush();
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
            finally
            {
                output.Dispose();
                output = null;
                if (!save)
                {
                    try
                    {
                        File.Delete(outputPath);
                    }
                    catch (Exception ex)
                    {
                        errorMessage = ex.Message;
                    }
                }
                book.Close();
                book = null;
                sheet = null;
                outputPath = null;
                clipboard = null;
                variables.Clear();
                filledStyles.Clear();
            }
        }

        /// <summary>Releases the book; one still open is closed without saving.</summary>
        public void Dispose()
        {
            CloseBook(false);
        }

        internal void SetText(XlsCell target, string value)
        {
            EnsureOpen();
            foreach (ICell cell in CellsOf(target))
            {
                cell.SetCellValue(value ?? string.Empty);
            }
        }

        internal void SetNumber(XlsCell target, double value)
        {
            EnsureOpen();
            foreach (ICell cell in CellsOf(target))
            {
                cell.SetCellValue(value);
            }
        }

        internal void SetRowHeight(XlsCell target, double points)
        {
            EnsureOpen();
            if (points < 0 || points > 409.5)
            {
                throw new ArgumentOutOfRangeException("points", "A row height must lie between 0 and 409.5 points.");
            }
            for (int r = target.FirstRow; r <= target.LastRow; r++)
            {
                GetOrCreateRow(r).HeightInPoints = (float)points;
            }
        }

        internal void SetBackColor(XlsCell target, xlColor color)
        {
            EnsureOpen();
            short colorIndex = ToColorIndex(color);
            foreach (ICell cell in CellsOf(target))
            {
                ICellStyle original = cell.CellStyle;
                string key = original.Index + ":" + colorIndex;
                ICellStyle filled;
                if (!filledStyles.TryGetValue(key, out filled))
                {
                    filled = book.CreateCellStyle();
                    filled.CloneStyleFrom(original);
                    filled.FillForegroundColor = colorIndex;
                    filled.FillPattern = FillPattern.SolidForeground;
                    filledStyles[key] = filled;
                }
                cell.CellStyle = filled;
            }
        }

        internal void CopyRange(XlsCell source)
        {
            EnsureOpen();
            CopiedRange copy = new CopiedRange();
            copy.Rows = source.LastRow - source.FirstRow + 1;
            copy.Columns = source.LastColumn - source.FirstColumn + 1;
            copy.RowHeights = new short[copy.Rows];

            for (int r = 0; r < copy.Rows; r++)
            {
                IRow row = sheet.GetRow(source.FirstRow + r);
                copy.RowHeights[r] = -1;
                if (row == null)
                {
                    continue;
                }
                copy.RowHeights[r] = row.Height;
                for (int c = 0; c < copy.Columns; c++)
                {
                    ICell cell = row.GetCell(source.FirstColumn + c);
                    if (cell == null)
                    {
                        continue;
                    }
                    CopiedCell copied = new CopiedCell();
                    copied.Row = r;
                    copied.Column = c;
                    copied.Type = cell.CellType;
                    copied.Style = cell.CellStyle;
                    switch (cell.CellType)
                    {
                        case CellType.String:
                            copied.Text = cell.StringCellValue;
                            break;
                        case CellType.Numeric:
                            copied.Number = cell.NumericCellValue;
                            break;
                        case CellType.Boolean:
                            copied.Boolean = cell.BooleanCellValue;
                            break;
                        case CellType.Error:
                            copied.ErrorCode = cell.ErrorCellValue;
                            break;
                        case CellType.Formula:
                            copied.Formula = cell.CellFormula;
                            break;
                    }
                    copy.Cells.Add(copied);
                }
            }

            for (int i = 0; i < sheet.NumMergedRegions; i++)
            {
                CellRangeAddress merged = sheet.GetMergedRegion(i);
                if (merged.FirstRow >= source.FirstRow && merged.LastRow <= source.LastRow
                    && merged.FirstColumn >= source.FirstColumn && merged.LastColumn <= source.LastColumn)
                {
                    copy.Merges.Add(new CellRangeAddress(
                        merged.FirstRow - source.FirstRow, merged.LastRow - source.FirstRow,
                        merged.FirstColumn - source.FirstColumn, merged.LastColumn - source.FirstColumn));
                }
            }
            clipboard = copy;
        }

        internal void PasteRange(XlsCell target)
        {
            EnsureOpen();
            if (clipboard == null)
            {
                throw new InvalidOperationException("Nothing has been copied to paste.");
            }
            CopiedRange copy = clipboard;
            int top = target.FirstRow;
            int left = target.FirstColumn;
            int bottom = top + copy.Rows - 1;
            int right = left + copy.Columns - 1;
            if (bottom > 65535 || right > 255)
            {
                throw new ArgumentOutOfRangeException("target", "The pasted range would lie outside the sheet.");
            }

            // Merged areas overlapping the destination give way to the pasted ones.
            for (int i = sheet.NumMergedRegions - 1; i >= 0; i--)
            {
                CellRangeAddress merged = sheet.GetMergedRegion(i);
                if (merged.FirstRow <= bottom && merged.LastRow >= top
                    && merged.FirstColumn <= right && merged.LastColumn >= left)
                {
                    sheet.RemoveMergedRegion(i);
                }
            }

            // Cells the copied range did not have are removed, so the destination looks like the source.
            for (int r = top; r <= bottom; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                {
                    continue;
                }
                for (int c = left; c <= right; c++)
                {
                    ICell cell = row.GetCell(c);
                    if (cell != null)
                    {
                        row.RemoveCell(cell);
                    }
                }
            }

            for (int r = 0; r < copy.Rows; r++)
            {
                if (copy.RowHeights[r] >= 0)
                {
                    GetOrCreateRow(top + r).Height = copy.RowHeights[r];
                }
            }

            foreach (CopiedCell copied in copy.Cells)
            {
                ICell cell = GetOrCreateRow(top + copied.Row).CreateCell(left + copied.Column);
                cell.CellStyle = copied.Style;
                switch (copied.Type)
                {
                    case CellType.String:
                        cell.SetCellValue(copied.Text);
                        break;
                    case CellType.Numeric:
                        cell.SetCellValue(copied.Number);
                        break;
                    case CellType.Boolean:
                        cell.SetCellValue(copied.Boolean);
                        break;
                    case CellType.Error:
                        cell.SetCellErrorValue(copied.ErrorCode);
                        break;
                    case CellType.Formula:
                        cell.SetCellFormula(copied.Formula);
                        break;
                }
            }

            foreach (CellRangeAddress merged in copy.Merges)
            {
                sheet.AddMergedRegion(new CellRangeAddress(
                    merged.FirstRow + top, merged.LastRow + top,
                    merged.FirstColumn + left, merged.LastColumn + left));
            }
        }

        private void EnsureOpen()
        {
            if (book == null)
            {
                string reason = errorMessage.Length > 0 ? " (" + errorMessage + ")" : string.Empty;
                throw new InvalidOperationException("No book is open" + reason + ".");
            }
        }

        /// <summary>Records where each "**Name" cell of the first sheet stands (first one wins).</summary>
        private void FindVariables()
        {
            variables.Clear();
            foreach (IRow row in EnumerateRows())
            {
                foreach (ICell cell in row.Cells)
                {
                    string name = VariableNameOf(cell);
                    if (name != null && !variables.ContainsKey(name))
                    {
                        variables.Add(name, new CellAddress(cell.RowIndex, cell.ColumnIndex));
                    }
                }
            }
        }

        /// <summary>Empties every cell still holding a variable mark (in the template or pasted copies of it).</summary>
        private void ClearUnfilledVariables()
        {
            foreach (IRow row in EnumerateRows())
            {
                foreach (ICell cell in row.Cells)
                {
                    string name = VariableNameOf(cell);
                    if (name != null && variables.ContainsKey(name))
                    {
                        cell.SetCellValue(string.Empty);
                    }
                }
            }
        }

        private IEnumerable<IRow> EnumerateRows()
        {
            List<IRow> rows = new List<IRow>();
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row != null)
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

        private static string VariableNameOf(ICell cell)
        {
            if (cell.CellType != CellType.String)
            {
                return null;
            }
            string text = cell.StringCellValue;
            if (text == null)
            {
                return null;
            }
            text = text.Trim();
            if (text.Length > VariablePrefix.Length && text.StartsWith(VariablePrefix, StringComparison.Ordinal))
            {
                return text;
            }
            return null;
        }

        private IEnumerable<ICell> CellsOf(XlsCell target)
        {
            List<ICell> cells = new List<ICell>();
            for (int r = target.FirstRow; r <= target.LastRow; r++)
            {
                IRow row = GetOrCreateRow(r);
                for (int c = target.FirstColumn; c <= target.LastColumn; c++)
                {
                    ICell cell = row.GetCell(c) ?? row.CreateCell(c);
                    cells.Add(cell);
                }
            }
            return cells;
        }

        private IRow GetOrCreateRow(int index)
        {
            return sheet.GetRow(index) ?? sheet.CreateRow(index);
        }

        /// <summary>
        /// Only the 25% grey colour is mapped, and any other xlColor value throws here.
        /// ExcelCreator's BackColor, by contrast, accepts the other colours of its palette.
        /// </summary>
        private static short ToColorIndex(xlColor color)
        {
            switch (color)
            {
                case xlColor.xlColorGray25:
                    return HSSFColor.Grey25Percent.Index;
                default:
                    throw new ArgumentOutOfRangeException("color");
            }
        }

        /// <summary>Parses "B3" or "A13:DE14" (letters then row number, 1-based) into a 0-based range.</summary>
        private static CellRangeAddress ParseRange(string address)
        {
            string[] parts = address.Split(':');
            if (parts.Length < 1 || parts.Length > 2)
            {
                throw new ArgumentException("Not a cell address: '" + address + "'.", "address");
            }
            int row1;
            int col1;
            ParseCell(parts[0], address, out row1, out col1);
            int row2 = row1;
            int col2 = col1;
            if (parts.Length == 2)
            {
                ParseCell(parts[1], address, out row2, out col2);
            }
            return new CellRangeAddress(Math.Min(row1, row2), Math.Max(row1, row2),
                Math.Min(col1, col2), Math.Max(col1, col2));
        }

        private static void ParseCell(string text, string address, out int row, out int column)
        {
            string cell = text.Trim().Replace("$", string.Empty).ToUpperInvariant();
            int i = 0;
            column = 0;
            while (i < cell.Length && cell[i] >= 'A' && cell[i] <= 'Z')
            {
                column = column * 26 + (cell[i] - 'A' + 1);
                i++;
            }
            int number;
            if (i == 0 || i == cell.Length || i > 3
                || !int.TryParse(cell.Substring(i), System.Globalization.NumberStyles.None,
                    System.Globalization.CultureInfo.InvariantCulture, out number)
                || number < 1)
            {
                throw new ArgumentException("Not a cell address: '" + address + "'.", "address");
            }
            column -= 1;
            row = number - 1;
        }
    }
}
