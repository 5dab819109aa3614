/*
 * Turns one report request into an xlsx workbook built from PostgreSQL data. CreatePackage wraps
 * WritePackage with logging; WritePackage reads the company name, logo and sheet list, creates the
 * package with the fixed stylesheet and calls WriteSheet once per sheet on the same open
 * connection. WriteSheet builds a column tree from the sheet's XML layout or from RptColumn rows,
 * lays the leaves out on consecutive columns through updateRange and writes the company, title,
 * header and data rows. The ColList field carries the current sheet's leaf columns between these
 * steps, so sheets have to be written one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO.Packaging;
using System.Data;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System.IO;
using System.Xml;
using D = DocumentFormat.OpenXml.Drawing;
using Xdr = DocumentFormat.OpenXml.Drawing.Spreadsheet;
using Microsoft.Win32;
using System.Linq;
using System.Globalization;
using System.Buffers.Binary;
using Npgsql;

namespace Norvano.GARMETRO.DocumentGenerator
{
    public partial class Spreadsheet : IDisposable
    {
        /// <summary>
        /// Default view settings: content starts at row 2 and column 2 (cell B2), gridlines are
        /// hidden and zoom is 85. CopyValues moves the non-null properties that share a name with a
        /// SheetView property onto each sheet's view; StartingRow and StartingColumn have no such
        /// counterpart and only place the content and the logo.
        /// </summary>
        private MySheetView mySheetView = new MySheetView();
        /// <summary>
        /// Nothing here is set by default, so the workbook view gets only what CopyValues finds
        /// non-null.
        /// </summary>
        private MyWorkBookView myWorkBookView = new MyWorkBookView();
        /// <summary>The leaf columns of the sheet being written, filled by updateRange.</summary>
        private List<ColumnList> ColList = new List<ColumnList>();
        private bool disposedValue;

        /// <summary>
        /// Writes the workbook of input.RptType to Path.Combine(FilePath, FileName): one sheet per
        /// RptSheet row in SheetId order, each with the company row and logo of input.OUInstance,
        /// its title, column header and the rows that the report function named by its RptCode
        /// returns for the input. Appends the run to input.LogFile where it is set.
        /// </summary>
        public void CreatePackage(Input input)
        {
            // The start entry is written before any work, so a failure can still be matched to its
            // input in the log.
            Log(input, $"Start RptType={input.RptType} OUInstance={input.OUInstance} DocNo={input.DocNo} RunNo={input.RunNo} BatchId={input.BatchId} UserId={input.UserId}");
            try
            {
                WritePackage(input);
                Log(input, "File written: " + Path.Combine(input.FilePath, input.FileName));
            }
            catch (Exception ex)
            {
                Log(input, "Error: " + ex.Message);
                // A bare throw rethrows the same exception with its original stack trace once the
                // message is logged.
                throw;
            }
        }

        private void WritePackage(Input input)
        {
            // One connection serves every query of the run, including each sheet's column query
            // and report function call.
            using (NpgsqlConnection con = new NpgsqlConnection(input.ConString))
            {
                con.Open();
                string logo = null;
                using (NpgsqlCommand cmd = new NpgsqlCommand("select OUName, Logo from OU where OUInstance = @OUInstance", con))
                {
                    cmd.Parameters.AddWithValue("OUInstance", input.OUInstance);
                    using (NpgsqlDataReader reader = cmd.ExecuteReader())
                        if (reader.Read())
                        {
                            // If no OU row matches, OUName keeps the value it had and logo stays
                            // null, so no picture is drawn.
                            input.OUName = reader.GetString(0);
                            logo = reader.IsDBNull(1) ? null : reader.GetString(1);
                        }
                }
                // The sheet list is read completely before any sheet is written because WriteSheet
                // runs its own commands on this connection, and an Npgsql connection cannot run a
                // second command while a reader is still open.
                List<MySheet> sheets = new List<MySheet>();
                using (NpgsqlCommand cmd = new NpgsqlCommand("select RptCode, SheetId, SheetName, ColXml from RptSheet where RptType = @RptType order by SheetId", con))
                {
                    cmd.Parameters.AddWithValue("RptType", input.RptType);
                    using (NpgsqlDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            sheets.Add(new MySheet { RptCode = reader.GetString(0), SheetId = reader.GetInt32(1), SheetName = reader.GetString(2), ColXml = reader.IsDBNull(3) ? null : reader.GetString(3) });
                }
                // Disposing the document at the end of this block saves every part to the file.
                using (SpreadsheetDocument document = SpreadsheetDocument.Create(Path.Combine(input.FilePath, input.FileName), SpreadsheetDocumentType.Workbook))
                {
                    WorkbookPart workbookPart = document.AddWorkbookPart();
                    Sheets sheetList = new Sheets();
                    // The Sheets element goes into the workbook now and is filled in the loop
                    // below; it is the same object, so entries appended later still land in the
                    // workbook.
                    workbookPart.Workbook = new Workbook(new BookViews(CopyValues(myWorkBookView, new WorkbookView())), sheetList);
                    // The stylesheet defines the cell format ids that WriteSheet and AddHeader use
                    // as StyleIndex values.
                    GenerateWorkbookStylesPart1Content(workbookPart.AddNewPart<WorkbookStylesPart>());
                    GenerateThemePart1Content(workbookPart.AddNewPart<ThemePart>());
                    SetPackageProperties(document);
                    foreach (MySheet sheet in sheets)
                    {
                        WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                        WriteSheet(con, input, sheet, worksheetPart, logo);
                        Log(input, $"Sheet {sheet.SheetName} written");
                        // SheetId comes from RptSheet, and the relationship id ties this entry to
                        // the worksheet part just filled.
                        sheetList.Append(new Sheet { Name = sheet.SheetName, SheetId = (uint)sheet.SheetId, Id = workbookPart.GetIdOfPart(worksheetPart) });
                    }
                }
            }
        }

        private static void Log(Input input, string text)
        {
            // Logging is skipped when LogFile is null or empty; AppendAllText creates the file on
            // first use, and the invariant culture keeps the timestamp format the same on every
            // machine.
            if (!string.IsNullOrEmpty(input.LogFile))
                File.AppendAllText(input.LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ", CultureInfo.InvariantCulture) + text + Environment.NewLine);
        }

        /// <summary>
        /// Writes the company row, the title row, the column header (from the sheet's ColXml where it
        /// is set, else from RptColumn) and one row per row of the report function, starting at
        /// StartingRow and StartingColumn, and the logo where it is set.
        /// </summary>
        private void WriteSheet(NpgsqlConnection con, Input input, MySheet sheet, WorksheetPart worksheetPart, string logo)
        {
            uint ColsCount = 0;
            // ColList is shared by every sheet, so it is cleared before updateRange adds this
            // sheet's leaves.
            ColList.Clear();
            List<ColumnList> columns;
            // The XML layout carries no widths, so columns built from it keep the default width.
            if (sheet.ColXml != null)
            {
                XmlDocument layout = new XmlDocument();
                layout.LoadXml(sheet.ColXml);
                // sr holds the column just before the first one. Both passes start from it, and
                // updateRange sets StrRange and EndRange on every node, so its values are the ones
                // that reach the output.
                uint sr = mySheetView.StartingColumn - 1;
                columns = GetColumnListByXML(layout.DocumentElement.ChildNodes, ref sr, 0);
                sr = mySheetView.StartingColumn - 1;
                updateRange(columns, ref sr);
                ColsCount = (uint)ColList.Count;
            }
            else
            {
                DataTable dt = new DataTable();
                using (NpgsqlCommand cmd = new NpgsqlCommand("select ColId, ParentId, SeqNo, ColName, ColDesc, ColType, ColNature, VisibleLength from RptColumn where RptCode = @RptCode order by SeqNo", con))
                {
                    cmd.Parameters.AddWithValue("RptCode", sheet.RptCode);
                    using (NpgsqlDataReader reader = cmd.ExecuteReader())
                        dt.Load(reader);
                }
                // RptColumn rows arrive in SeqNo order; GetColumnListByDataTable builds the tree
                // from ParentId links and lays it out.
                columns = GetColumnListByDataTable(dt, ref ColsCount);
            }
            // Example: StartingColumn 2 and four leaf columns give firstCol 2 (B) and lastCol 5
            // (E), and row starts at StartingRow 2.
            uint firstCol = mySheetView.StartingColumn, lastCol = firstCol + ColsCount - 1, row = mySheetView.StartingRow;

            // Row 2 holds the company name and row 3 the sheet name. Every cell of both rows is
            // written, empty after the first, so the CenterContinuous alignment of formats 5, 8
            // and 9 centres each text across the table width and the fills and borders reach
            // lastCol.
            SheetData sheetData = new SheetData(TextRow(row++, firstCol, lastCol, input.OUName, 5U, 5U), TextRow(row++, firstCol, lastCol, sheet.SheetName, 8U, 9U));
            uint depth = (uint)Depth(columns);
            // Keyed by (row, column) and sorted, so grouping yields rows in ascending order with
            // cells left to right, the order SpreadsheetML requires inside sheet data.
            SortedDictionary<(uint, uint), Cell> headerCells = new SortedDictionary<(uint, uint), Cell>();
            MergeCells mergeCells = new MergeCells();
            // Example: columns A, B with children B1 and B2, and C, placed from column 2 and row
            // 4, give depth 2 and header rows 4 and 5, with merges B4:B5, C4:D4 and E4:E5 and the
            // child labels in C5 and D5.
            AddHeader(columns, row, row + depth - 1, lastCol, headerCells, mergeCells);
            foreach (IGrouping<uint, KeyValuePair<(uint, uint), Cell>> cells in headerCells.GroupBy(c => c.Key.Item1))
                sheetData.Append(new Row(cells.Select(c => c.Value)) { RowIndex = cells.Key });
            row += depth;

            // The report function is called by the name in RptCode with seven positional
            // parameters, bound in the order they are added: OU instance, document number, due
            // date, run number, source company, batch id and user id. Null inputs are sent as SQL
            // NULL.
            using (NpgsqlCommand cmd = new NpgsqlCommand($"select * from {sheet.RptCode}($1, $2, $3, $4, $5, $6, $7)", con))
            {
                foreach (object value in new object[] { input.OUInstance, input.DocNo, input.DueDate, input.RunNo, input.SrcComp, input.BatchId, input.UserId })
                    cmd.Parameters.Add(new NpgsqlParameter { Value = value ?? DBNull.Value });
                // Each result row becomes one sheet row with one cell per leaf in ColList order,
                // read by the leaf's ColName; a name missing from the result makes the reader's
                // indexer throw. Leaves with ColType N become Number cells in format 14 in the
                // first column and 13 elsewhere; all others become string cells in format 4 in the
                // last column and 3 elsewhere.
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                    for (; reader.Read(); row++)
                        sheetData.Append(new Row(ColList.Select(leaf => leaf.ColType == "N"
                            ? NewCell(row, leaf.StrRange, leaf.StrRange == firstCol ? 14U : 13U, reader[leaf.ColName], CellValues.Number)
                            : NewCell(row, leaf.StrRange, leaf.StrRange == lastCol ? 4U : 3U, reader[leaf.ColName]))) { RowIndex = row });
            }

            // WorkbookViewId 0 is set before copying and survives because CopyValues skips
            // properties of mySheetView that are null.
            Worksheet worksheet = new Worksheet(new SheetViews(CopyValues(mySheetView, new SheetView { WorkbookViewId = 0U })));
            // One Column entry per leaf that has a width; Min and Max are equal, so each entry
            // covers a single column.
            Columns widths = new Columns(ColList.Where(leaf => leaf.VisibleLength != null).Select(leaf => new Column { Min = leaf.StrRange, Max = leaf.StrRange, Width = leaf.VisibleLength, CustomWidth = true }));
            // Children are appended in the order the worksheet schema requires: sheet views,
            // columns, sheet data, merge cells, drawing. Empty column and merge lists are left
            // out.
            if (widths.HasChildren)
                worksheet.Append(widths);
            worksheet.Append(sheetData);
            if (mergeCells.HasChildren)
                worksheet.Append(mergeCells);
            // The logo is anchored on the first cell of the company row, the same cell that holds
            // the company name.
            if (logo != null)
                worksheet.Append(AddLogo(worksheetPart, logo));
            worksheetPart.Worksheet = worksheet;
        }

        /// <summary>
        /// Adds a drawing with the base64 PNG logo at its own size, anchored at StartingRow and
        /// StartingColumn, and returns the worksheet's reference to it.
        /// </summary>
        private Drawing AddLogo(WorksheetPart worksheetPart, string logo)
        {
            // The drawing part hangs off the worksheet part and the image part off the drawing
            // part, so each link has its own relationship id.
            DrawingsPart drawingsPart = worksheetPart.AddNewPart<DrawingsPart>();
            ImagePart imagePart = drawingsPart.AddImagePart(ImagePartType.Png);
            byte[] size = new byte[8];
            using (Stream stream = GetBinaryDataStream(logo))
            {
                // FeedData reads the stream to its end; the header is read afterwards by seeking
                // back, which works because the stream is a MemoryStream.
                imagePart.FeedData(stream);
                // A PNG holds its width and height in pixels, big-endian, at bytes 16 to 23.
                stream.Position = 16;
                stream.Read(size, 0, 8);
            }
            // At 96 dpi a pixel is 9525 EMU.
            Xdr.Extent extent = new Xdr.Extent { Cx = BinaryPrimitives.ReadUInt32BigEndian(size) * 9525L, Cy = BinaryPrimitives.ReadUInt32BigEndian(size.AsSpan(4)) * 9525L };
            // Example: a 200 by 80 pixel logo gives an extent of 1,905,000 by 762,000 EMU. A
            // one-cell anchor fixes the top-left corner at the zero-based column and row of
            // StartingColumn and StartingRow and sizes the picture by the extent alone, so column
            // widths do not stretch it.
            drawingsPart.WorksheetDrawing = new Xdr.WorksheetDrawing(new Xdr.OneCellAnchor(
                new Xdr.FromMarker(new Xdr.ColumnId((mySheetView.StartingColumn - 1).ToString()), new Xdr.ColumnOffset("0"), new Xdr.RowId((mySheetView.StartingRow - 1).ToString()), new Xdr.RowOffset("0")),
                extent,
                new Xdr.Picture(
                    new Xdr.NonVisualPictureProperties(new Xdr.NonVisualDrawingProperties { Id = 2U, Name = "Logo" }, new Xdr.NonVisualPictureDrawingProperties()),
                    new Xdr.BlipFill(new D.Blip { Embed = drawingsPart.GetIdOfPart(imagePart) }, new D.Stretch(new D.FillRectangle())),
                    new Xdr.ShapeProperties(new D.PresetGeometry(new D.AdjustValueList()) { Preset = D.ShapeTypeValues.Rectangle })),
                new Xdr.ClientData()));
            // The worksheet refers to the drawing through the relationship id of the drawings
            // part.
            return new Drawing { Id = worksheetPart.GetIdOfPart(drawingsPart) };
        }

        /// <summary>
        /// Adds the header cells of the nodes at row and of their children on the rows below. A
        /// node is merged across its columns, and a leaf above lastRow down to lastRow. Group cells
        /// take cell format 10, leaf cells 11, and the last column 12.
        /// </summary>
        private static void AddHeader(List<ColumnList> nodes, uint row, uint lastRow, uint lastCol, SortedDictionary<(uint, uint), Cell> cells, MergeCells mergeCells)
        {
            foreach (ColumnList node in nodes)
            {
                // A node without children is a leaf and spans every header row from its own down
                // to lastRow; a group spans only its own row.
                bool leaf = node.ChildColumns.Count == 0;
                uint endRow = leaf ? lastRow : row;
                for (uint r = row; r <= endRow; r++)
                    for (uint col = node.StrRange; col <= node.EndRange; col++)
                        cells[(r, col)] = NewCell(r, col, col == lastCol ? 12U : leaf ? 11U : 10U, r == row && col == node.StrRange ? node.ColDesc : null);
                // A merge is added only when the area covers more than one cell.
                if (node.EndRange > node.StrRange || endRow > row)
                    mergeCells.Append(new MergeCell { Reference = CellReference(row, node.StrRange) + ":" + CellReference(endRow, node.EndRange) });
                // Children start one row lower; a leaf's empty list ends the recursion.
                AddHeader(node.ChildColumns, row + 1, lastRow, lastCol, cells, mergeCells);
            }
        }

        private static int Depth(List<ColumnList> nodes)
        {
            // A leaf counts 1 and an empty list 0, so a flat header has depth 1 and each level of
            // grouping adds one.
            return nodes.Count == 0 ? 0 : 1 + nodes.Max(node => Depth(node.ChildColumns));
        }

        /// <summary>A row of cells from firstCol to lastCol, with text in the first.</summary>
        private static Row TextRow(uint row, uint firstCol, uint lastCol, string text, uint style, uint lastStyle)
        {
            Row result = new Row { RowIndex = row };
            for (uint col = firstCol; col <= lastCol; col++)
                result.Append(NewCell(row, col, col == lastCol ? lastStyle : style, col == firstCol ? text : null));
            return result;
        }

        /// <summary>A cell with the given cell format; a null or DBNull value leaves it empty.</summary>
        private static Cell NewCell(uint row, uint col, uint style, object value, CellValues type = CellValues.String)
        {
            Cell cell = new Cell { CellReference = CellReference(row, col), StyleIndex = style };
            // Null and DBNull give a cell with only its style, so the borders and fills of empty
            // values still show.
            if (value != null && value != DBNull.Value)
            {
                cell.DataType = type;
                // The invariant culture writes numbers with a decimal point, for example 1234.5
                // and not 1234,5, which Number cells require.
                cell.CellValue = new CellValue(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            return cell;
        }

        /// <summary>The A1 reference of a 1-based row and column, such as B2 for (2, 2).</summary>
        private static string CellReference(uint row, uint col)
        {
            string name = "";
            // Bijective base 26 with no zero digit: subtracting 1 before each step maps 26 to Z
            // and 27 to AA. Example for column 28: 27 % 26 = 1 gives B, then 27 / 26 = 1 gives A,
            // so the result is AB.
            for (; col > 0; col = (col - 1) / 26)
                name = (char)('A' + (col - 1) % 26) + name;
            return name + row;
        }

        /// <summary>Copies each property of source that is set to the property of the same name on target.</summary>
        private static T CopyValues<T>(object source, T target)
        {
            foreach (System.Reflection.PropertyInfo property in source.GetType().GetProperties())
            {
                object value = property.GetValue(source);
                // Properties are matched by name only; the SchemaAttr attributes on the view
                // classes play no part here. A property with no same-named target is skipped, and
                // a value whose type the target property cannot take makes SetValue throw.
                System.Reflection.PropertyInfo targetProperty = typeof(T).GetProperty(property.Name);
                if (value != null && targetProperty != null)
                    targetProperty.SetValue(target, value);
            }
            return target;
        }

        private void SetPackageProperties(OpenXmlPackage document)
        {
            // Writes fixed core properties: the same name as creator and last modifier and
            // constant created and modified times on every package, whatever the time of the run.
            document.PackageProperties.Creator = "Alex Sample";
            document.PackageProperties.Created = System.Xml.XmlConvert.ToDateTime("2018-03-02T05:01:25Z", System.Xml.XmlDateTimeSerializationMode.RoundtripKind);
            document.PackageProperties.Modified = System.Xml.XmlConvert.ToDateTime("2018-03-02T09:32:00Z", System.Xml.XmlDateTimeSerializationMode.RoundtripKind);
            document.PackageProperties.LastModifiedBy = "Alex Sample";
        }

        private System.IO.Stream GetBinaryDataStream(string base64String)
        {
            // FromBase64String throws FormatException on text that is not valid base64; the
            // decoded bytes back a seekable stream, which AddLogo relies on.
            return new System.IO.MemoryStream(System.Convert.FromBase64String(base64String));
        }

        private List<ColumnList> GetColumnListByDataTable(DataTable dt,ref uint ColsCount)
        {
            // Top-level rows and their descendants become ColumnList nodes recursively;
            // updateRange then assigns columns from StartingColumn on and fills ColList.
            List<ColumnList> ls = GetTopLevelRows(dt).Select(row => CreateItem(dt, row)).ToList();
            uint sr = mySheetView.StartingColumn - 1;
            updateRange(ls,ref sr);
            ColsCount = sr - 1;
            return ls;
        }

        private ColumnList CreateItem(DataTable dataTable, DataRow row)
        {
            string id = row.Field<string>("ColId");
            // Children are built before their parent, depth first, so the ParentId links must form
            // a tree.
            List<ColumnList> lst = GetChildren(dataTable, id).Select(r => CreateItem(dataTable, r)).ToList();
            // Field<T> requires matching column types: SeqNo must come back as a 64-bit integer
            // and VisibleLength as numeric, and a mismatch or a null VisibleLength throws
            // InvalidCastException.
            return new ColumnList
            {
                SeqNo = (int)row.Field<long>("SeqNo"),
                ColName = row.Field<string>("ColName"),
                ColDesc = row.Field<string>("ColDesc"),
                ColType = row.Field<string>("ColType"),
                ColNature = row.Field<string>("ColNature"),
                VisibleLength = Convert.ToDouble(row.Field<decimal>("VisibleLength")),
                ChildColumns = lst
            };
        }

        IEnumerable<DataRow> GetChildren(DataTable dataTable, string parentId)
        {
            // Ordinal string equality; rows keep the table's SeqNo order, so siblings come out
            // sorted by SeqNo.
            return dataTable.Rows.Cast<DataRow>().Where(row => row.Field<string>("ParentId") == parentId);
        }

        IEnumerable<DataRow> GetTopLevelRows(DataTable dataTable)
        {
            return dataTable.Rows.Cast<DataRow>().Where(row => row.Field<string>("ParentId") == "");
        }


        private void updateRange(List<ColumnList> columns,ref uint sr)
        {
            foreach (ColumnList column in columns)
            {
                // Children are laid out before their parent, so a group's range follows from its
                // first and last child. Leaves take consecutive columns after sr and join ColList
                // left to right. Example: sr 1 and columns A, B with B1 and B2, and C give A=2,
                // B1=3, B2=4, B=3..4, C=5, and sr ends at 5.
                updateRange(column.ChildColumns,ref sr);
                if (column.ChildColumns.Count > 0)
                {
                    column.StrRange = column.ChildColumns.First().StrRange;
                    column.EndRange = column.ChildColumns.Last().EndRange;
                }
                else
                {
                    // Each call adds to ColList without clearing it; WriteSheet clears it once per
                    // sheet.
                    ColList.Add(column);
                    sr += 1;
                    column.StrRange = sr;
                    column.EndRange = sr; 
                }
            }
        }


        /// <summary>
        /// Each element becomes a node read from its sn, cn, cd, ct and cnt attributes; a missing
        /// attribute makes the indexer return null and reading its Value throw, and sn must parse
        /// as an integer. Nodes with children recurse first, and Level counts depth from 1 at the
        /// top.
        /// </summary>
        private List<ColumnList> GetColumnListByXML(XmlNodeList childNodes,ref uint sr,int Level)
        {
            int nxtlevel = Level+1;
            List<ColumnList> lst = new List<ColumnList>();
            foreach (XmlNode node in childNodes)
            {
                List<ColumnList> childColumns = new List<ColumnList>();
                if (node.HasChildNodes)
                {
                    childColumns = GetColumnListByXML(node.ChildNodes, ref sr,nxtlevel);
                }
                else
                {
                    sr += 1;
                }
                // Text and comment nodes have null Attributes and add no column.
                if (node.Attributes != null)
                {
                    XmlAttributeCollection attrc = node.Attributes;
                    lst.Add(new ColumnList()
                    {
                        SeqNo = int.Parse(attrc["sn"].Value),
                        ColName = attrc["cn"].Value,
                        ColDesc = attrc["cd"].Value,
                        ColType = attrc["ct"].Value,
                        ColNature = attrc["cnt"].Value,
                        StrRange = sr,
                        EndRange = sr,
                        ChildColumns = childColumns,
                        Level = nxtlevel
                    });
                }
            }
            return lst;
        }

        private class MySheet
        {
            public string RptCode { get; internal set; }
            public int SheetId { get; internal set; }
            public string SheetName { get; internal set; }
            /// <summary>An XML header layout read by GetColumnListByXML; null takes the header from RptColumn.</summary>
            public string ColXml { get; internal set; }
        }

        /// <summary> Transfer input parameters</summary>
        public class Input
        {
            public string ConString { get; set; }
            public string DocNo { get; set; }
            public DateTime DueDate { get; set; }
            public string FileName { get; set; }
            public string FilePath { get; set; }
            public int OUInstance { get; set; }
            /// <summary>
            /// Filled from the OU table by WritePackage rather than by the caller.
            /// </summary>
            public string OUName { get; internal set; }
            public string RptType { get; set; }
            public string RunNo { get; set; }
            public string SrcComp { get; set; }
            public string BatchId { get; set; }
            public string UserId { get; set; }
            public string LogFile { get; set; }
        }

        private class ColumnList
        {
            internal List<ColumnList> ChildColumns;

            public int SeqNo { get; internal set; }
            public string ColName { get; internal set; }
            public string ColDesc { get; internal set; }
            /// <summary>
            /// N marks a numeric leaf written as a Number cell; any other value is written as text.
            /// </summary>
            public string ColType { get; internal set; }
            public string ColNature { get; internal set; }
            /// <summary>
            /// A 1-based inclusive column range: equal bounds for a leaf, the first and last
            /// child's columns for a group.
            /// </summary>
            public uint StrRange { get; internal set; }
            public uint EndRange { get; internal set; }
            public int Level { get; internal set; }
            /// <summary>
            /// Null for columns read from XML, which then get no width entry.
            /// </summary>
            public DoubleValue VisibleLength { get; internal set; }
        }

        public class MySheetView
        {
            /// <summary>
            /// Read by WriteSheet and AddLogo for placement; SheetView has no property of this
            /// name, so CopyValues does not carry it over.
            /// </summary>
            public UInt32Value StartingRow { get; internal set; } = 2;
            public UInt32Value StartingColumn { get; internal set; } = 2;
            [DocumentFormat.OpenXml.SchemaAttr(0, "colorId")]
            public UInt32Value ColorId { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "defaultGridColor")]
            public BooleanValue DefaultGridColor { get; set; }
            public Pane Pane { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "rightToLeft")]
            public BooleanValue RightToLeft { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "showFormulas")]
            public BooleanValue ShowFormulas { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "showGridLines")]
            public BooleanValue ShowGridLines { get; set; } = false;
            [DocumentFormat.OpenXml.SchemaAttr(0, "showOutlineSymbols")]
            public BooleanValue ShowOutlineSymbols { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "showRowColHeaders")]
            public BooleanValue ShowRowColHeaders { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "showRuler")]
            public BooleanValue ShowRuler { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "showWhiteSpace")]
            public BooleanValue ShowWhiteSpace { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "showZeros")]
            public BooleanValue ShowZeros { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "tabSelected")]
            public BooleanValue TabSelected { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "topLeftCell")]
            public StringValue TopLeftCell { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "view")]
            public EnumValue<SheetViewValues> View { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "windowProtection")]
            public BooleanValue WindowProtection { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "workbookViewId")]
            public UInt32Value WorkbookViewId { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "zoomScale")]
            public UInt32Value ZoomScale { get; set; } = 85;
            [DocumentFormat.OpenXml.SchemaAttr(0, "zoomScaleNormal")]
            public UInt32Value ZoomScaleNormal { get; set; } = 85;
            [DocumentFormat.OpenXml.SchemaAttr(0, "zoomScaleSheetLayoutView")]
            public UInt32Value ZoomScaleSheetLayoutView { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "zoomScalePageLayoutView")]
            public UInt32Value ZoomScalePageLayoutView { get; set; }
        }

        public class MyWorkBookView
        {
            public UInt32Value ActiveTab { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "autoFilterDateGrouping")]
            public BooleanValue AutoFilterDateGrouping { get; set; }
            public ExtensionList ExtensionList { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "firstSheet")]
            public UInt32Value FirstSheet { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "minimized")]
            public BooleanValue Minimized { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "showHorizontalScroll")]
            public BooleanValue ShowHorizontalScroll { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "showSheetTabs")]
            public BooleanValue ShowSheetTabs { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "showVerticalScroll")]
            public BooleanValue ShowVerticalScroll { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "tabRatio")]
            public UInt32Value TabRatio { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "visibility")]
            public EnumValue<VisibilityValues> Visibility { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "windowHeight")]
            public UInt32Value WindowHeight { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "windowWidth")]
            public UInt32Value WindowWidth { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "xWindow")]
            public Int32Value XWindow { get; set; }
            [DocumentFormat.OpenXml.SchemaAttr(0, "yWindow")]
            public Int32Value YWindow { get; set; }
        }


        public class MyDocumentSetting
        {
            public string DocumentStyle { get; set; }
        }

        #region IDisposable Support
        /// <summary>
        /// The class's fields hold no disposable objects, so Dispose only records that it ran.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {

                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
