/*
 * Integration tests that run Spreadsheet.CreatePackage against a live PostgreSQL database and read
 * the resulting .xlsx back with the Open XML SDK. The constructor seeds report definitions,
 * company rows and SQL functions. Each test goes through the CreatePackage helper, which writes to
 * the temp folder and reopens the file. The tests then check sheet order, cell text and style
 * indexes, merged ranges, column widths, the logo drawing and the log file that the run writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml.Validation;
using Npgsql;
using Xunit;
using Xdr = DocumentFormat.OpenXml.Drawing.Spreadsheet;

namespace Norvano.GARMETRO.DocumentGenerator.Tests
{
    /// <summary>
    /// Runs CreatePackage against the database that db/start.sh starts; GARMETRO_DB overrides the
    /// connection string.
    /// </summary>
    public class SpreadsheetTests
    {
        /// <summary>
        /// Falls back to the local database settings when the variable is unset.
        /// </summary>
        private static readonly string ConString = Environment.GetEnvironmentVariable("GARMETRO_DB")
            ?? "Host=127.0.0.1;Username=garmetro;Password=garmetro;Database=garmetro";

        /// <summary>
        /// Parameter list shared by every seeded report function, so each one takes the same
        /// arguments.
        /// </summary>
        private const string Args = "(OUInstance int, DocNo text, DueDate timestamp, RunNo text, SrcComp text, BatchId text, UserId text)";
        /// <summary>
        /// Base64 logo stored for company 71; WritesCompanyRowAndLogo compares the embedded image
        /// bytes with its decoded form.
        /// </summary>
        private const string Logo = "iVBORw0KGgoAAAANSUhEUgAAACAAAAAQCAIAAAD4YuoOAAAALElEQVR42mOQ96uEo08bTeCIWuIMoxYQtIAWhiKLj1pA2ILRZDqaD0YtqAQAzpO9H1EJHHgAAAAASUVORK5CYII=";

        /// <summary>
        /// xUnit builds a new instance for each test, so this reseeds before every test. The
        /// deletes come first, which lets it rerun over data left by an earlier run.
        /// </summary>
        public SpreadsheetTests()
        {
            // Stock is inserted before Sales although its SheetId is higher, and the first test
            // expects Sales first. test_missing gets no function, so its report fails in
            // LogsTheRunAndItsError. test_sales echoes DocNo and OUInstance, so input values show
            // up in the data rows.
            Execute($@"
                delete from RptSheet where RptType in ('TEST_BASIC', 'TEST_MISSING', 'TEST_XML');
                delete from RptColumn where RptCode in ('test_sales', 'test_stock', 'test_missing');
                delete from OU where OUInstance in (71, 72);
                insert into OU (OUInstance, OUName, Logo) values (71, 'Test Co', '{Logo}'), (72, 'Plain Co', null);
                insert into RptSheet (RptType, RptCode, SheetId, SheetName) values
                    ('TEST_BASIC', 'test_stock', 2, 'Stock'), ('TEST_BASIC', 'test_sales', 1, 'Sales'),
                    ('TEST_MISSING', 'test_missing', 1, 'Missing');
                insert into RptSheet (RptType, RptCode, SheetId, SheetName, ColXml) values ('TEST_XML', 'test_xml', 1, 'Layout',
                    '<r><g sn=""1"" cn="""" cd=""Group"" ct=""T"" cnt=""""><a sn=""2"" cn=""A"" cd=""Alpha"" ct=""N"" cnt=""""/><b sn=""3"" cn=""B"" cd=""Beta"" ct=""T"" cnt=""""/></g><c sn=""4"" cn=""C"" cd=""Single"" ct=""T"" cnt=""""/></r>');
                insert into RptColumn (RptCode, ColId, ParentId, SeqNo, ColName, ColDesc, ColType, VisibleLength) values
                    ('test_sales', 'item', '', 1, 'ItemCode', 'Item', 'T', 14),
                    ('test_sales', 'sold', '', 2, '', 'Sold', 'T', 12),
                    ('test_sales', 'qty', 'sold', 3, 'Qty', 'Quantity', 'N', 10),
                    ('test_sales', 'amount', 'sold', 4, 'Amount', 'Amount', 'N', 16),
                    ('test_stock', 'onhand', '', 1, 'OnHand', 'On hand', 'N', 12),
                    ('test_stock', 'item', '', 2, 'ItemCode', 'Item', 'T', 14),
                    ('test_missing', 'item', '', 1, 'ItemCode', 'Item', 'T', 14);
                create or replace function test_sales{Args} returns table (ItemCode text, Qty int, Amount numeric)
                    language sql as $$ values (DocNo, OUInstance, 1234.50), ('B-200', 1, null) $$;
                create or replace function test_stock{Args} returns table (ItemCode text, OnHand numeric)
                    language sql as $$ values ('A-100', 40.5) $$;
                create or replace function test_xml{Args} returns table (A int, B text, C text)
                    language sql as $$ values (1, 'b', 'c') $$;");
        }

        /// <summary>
        /// Opens a new connection for each call and runs the whole batch as one command.
        /// </summary>
        private static void Execute(string sql)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(ConString))
            {
                con.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, con))
                    cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Overrides connection, folder and file name (RptType plus .xlsx), so tests set only
        /// report inputs. The package is reopened read-only and the caller must dispose it.
        /// </summary>
        private static SpreadsheetDocument CreatePackage(Spreadsheet.Input input)
        {
            input.ConString = ConString;
            input.FilePath = Path.GetTempPath();
            input.FileName = input.RptType + ".xlsx";
            using (Spreadsheet spreadsheet = new Spreadsheet())
                spreadsheet.CreatePackage(input);
            return SpreadsheetDocument.Open(Path.Combine(input.FilePath, input.FileName), false);
        }

        /// <summary>
        /// Single throws if no sheet, or more than one, has the name.
        /// </summary>
        private static Worksheet Sheet(SpreadsheetDocument document, string name)
        {
            WorkbookPart workbookPart = document.WorkbookPart;
            Sheet sheet = workbookPart.Workbook.Descendants<Sheet>().Single(s => s.Name == name);
            return ((WorksheetPart)workbookPart.GetPartById(sheet.Id)).Worksheet;
        }

        /// <summary>
        /// Keyed by reference such as "B3"; a duplicate reference would make ToDictionary throw.
        /// </summary>
        private static Dictionary<string, Cell> Cells(Worksheet worksheet)
        {
            return worksheet.Descendants<Cell>().ToDictionary(c => c.CellReference.Value);
        }

        /// <summary>
        /// A null text means the cell has no CellValue. StyleIndex must be present, since .Value is
        /// read on it.
        /// </summary>
        private static void AssertCell(Dictionary<string, Cell> cells, string reference, string text, uint style)
        {
            Assert.Equal(text, cells[reference].CellValue?.Text);
            Assert.Equal(style, cells[reference].StyleIndex.Value);
        }

        /// <summary>
        /// Sorted so the comparison does not depend on the order merges are written.
        /// </summary>
        private static string[] Merges(Worksheet worksheet)
        {
            return worksheet.Descendants<MergeCell>().Select(m => m.Reference.Value).OrderBy(r => r).ToArray();
        }

        [Fact]
        public void WritesSheetsHeaderAndDetailRows()
        {
            // OUInstance 7 and DocNo A-100 reach test_sales, whose first row is (A-100, 7,
            // 1234.50).
            using (SpreadsheetDocument document = CreatePackage(new Spreadsheet.Input { RptType = "TEST_BASIC", OUInstance = 7, DocNo = "A-100" }))
            {
                // Joining the error descriptions gives an empty string only when validation finds
                // nothing, and the failure message lists every error.
                Assert.Equal("", string.Join("\n", new OpenXmlValidator().Validate(document).Select(e => e.Description)));
                Assert.Equal(new[] { "Sales", "Stock" }, document.WorkbookPart.Workbook.Descendants<Sheet>().Select(s => s.Name.Value));

                Worksheet sales = Sheet(document, "Sales");
                Dictionary<string, Cell> cells = Cells(sales);
                // Row 3 holds the sheet title. Headers start in row 4 and data in row 6, all from
                // column B.
                AssertCell(cells, "B3", "Sales", 8);
                AssertCell(cells, "D3", null, 9);
                AssertCell(cells, "B4", "Item", 11);
                AssertCell(cells, "C4", "Sold", 10);
                AssertCell(cells, "D4", null, 12);
                AssertCell(cells, "C5", "Quantity", 11);
                AssertCell(cells, "D5", "Amount", 12);
                // Item has no children, so it spans both header rows (B4:B5). Sold spans its two
                // children Qty and Amount (C4:D4).
                Assert.Equal(new[] { "B4:B5", "C4:D4" }, Merges(sales));
                AssertCell(cells, "B6", "A-100", 3);
                AssertCell(cells, "C6", "7", 13);
                // The value keeps the 1234.50 text but is typed as a number.
                AssertCell(cells, "D6", "1234.50", 13);
                Assert.Equal(CellValues.Number, cells["D6"].DataType.Value);
                // The second function row has a null amount, which leaves the cell without a value
                // but still styled.
                AssertCell(cells, "D7", null, 13);
                // Widths come from VisibleLength of the leaf columns item, qty and amount (14, 10,
                // 16). The Sold group adds none.
                Assert.Equal(new double[] { 14, 10, 16 }, sales.Descendants<Column>().Select(c => c.Width.Value));

                Worksheet stock = Sheet(document, "Stock");
                cells = Cells(stock);
                // Columns follow SeqNo, so On hand (1) comes before Item (2).
                AssertCell(cells, "B4", "On hand", 11);
                AssertCell(cells, "C4", "Item", 12);
                AssertCell(cells, "B5", "40.5", 14);
                AssertCell(cells, "C5", "A-100", 4);
                Assert.Empty(Merges(stock));
                // Without groups the header takes only row 4, so the single data row lands in row
                // 5.
                Assert.Equal(5U, stock.Descendants<Row>().Last().RowIndex.Value);
            }
        }

        [Fact]
        public void WritesCompanyRowAndLogo()
        {
            // Company 71 has a logo; company 72, checked below, has a null logo.
            using (SpreadsheetDocument document = CreatePackage(new Spreadsheet.Input { RptType = "TEST_BASIC", OUInstance = 71 }))
            {
                Assert.Equal("", string.Join("\n", new OpenXmlValidator().Validate(document).Select(e => e.Description)));
                Worksheet sales = Sheet(document, "Sales");
                Dictionary<string, Cell> cells = Cells(sales);
                // Row 2 carries the company name, and the style reaches through D2, the last
                // report column.
                AssertCell(cells, "B2", "Test Co", 5);
                AssertCell(cells, "D2", null, 5);
                DrawingsPart drawings = sales.WorksheetPart.DrawingsPart;
                using (Stream image = drawings.ImageParts.Single().GetStream())
                using (MemoryStream bytes = new MemoryStream())
                {
                    image.CopyTo(bytes);
                    Assert.Equal(Convert.FromBase64String(Logo), bytes.ToArray());
                }
                Xdr.OneCellAnchor anchor = drawings.WorksheetDrawing.GetFirstChild<Xdr.OneCellAnchor>();
                // Marker indexes are zero-based, so column 1 row 1 anchors the image at B2.
                Assert.Equal(("1", "1"), (anchor.FromMarker.ColumnId.Text, anchor.FromMarker.RowId.Text));
                // Extent is 32 by 16 pixels in EMUs, at 9525 EMUs per pixel.
                Assert.Equal((32 * 9525L, 16 * 9525L), (anchor.Extent.Cx.Value, anchor.Extent.Cy.Value));
            }
            using (SpreadsheetDocument document = CreatePackage(new Spreadsheet.Input { RptType = "TEST_BASIC", OUInstance = 72 }))
            {
                Worksheet sales = Sheet(document, "Sales");
                AssertCell(Cells(sales), "B2", "Plain Co", 5);
                // A null logo yields no drawings part at all.
                Assert.Null(sales.WorksheetPart.DrawingsPart);
            }
        }

        [Fact]
        public void LogsTheRunAndItsError()
        {
            string logFile = Path.Combine(Path.GetTempPath(), "garmetro-test.log");
            // File.Delete does not throw when the file is absent. Clearing it makes log[0] the
            // first line of this test.
            File.Delete(logFile);
            // The first run succeeds and is disposed at once; only its log lines are used.
            CreatePackage(new Spreadsheet.Input { RptType = "TEST_BASIC", OUInstance = 71, DocNo = "D1", UserId = "u1", LogFile = logFile }).Dispose();
            // TEST_MISSING points at a function that was never created, so the database error
            // propagates out of CreatePackage.
            PostgresException error = Assert.Throws<PostgresException>(() => CreatePackage(new Spreadsheet.Input { RptType = "TEST_MISSING", LogFile = logFile }));

            string[] log = File.ReadAllLines(logFile);
            // Unset inputs are logged as empty strings.
            Assert.EndsWith(" Start RptType=TEST_BASIC OUInstance=71 DocNo=D1 RunNo= BatchId= UserId=u1", log[0]);
            Assert.EndsWith(" Sheet Sales written", log[1]);
            Assert.EndsWith(" Sheet Stock written", log[2]);
            Assert.EndsWith(" File written: " + Path.Combine(Path.GetTempPath(), "TEST_BASIC.xlsx"), log[3]);
            // The unset OUInstance defaults to 0.
            Assert.EndsWith(" Start RptType=TEST_MISSING OUInstance=0 DocNo= RunNo= BatchId= UserId=", log[4]);
            // The error line is the last one in the file, ending with the database message and a
            // newline.
            Assert.EndsWith(" Error: " + error.Message + Environment.NewLine, File.ReadAllText(logFile));
            Assert.Contains("test_missing", error.Message);
        }

        [Fact]
        public void TakesTheHeaderFromColXml()
        {
            // TEST_XML has no RptColumn rows, so the header can only come from the ColXml stored
            // on its sheet row.
            using (SpreadsheetDocument document = CreatePackage(new Spreadsheet.Input { RptType = "TEST_XML" }))
            {
                Assert.Equal("", string.Join("\n", new OpenXmlValidator().Validate(document).Select(e => e.Description)));
                Worksheet layout = Sheet(document, "Layout");
                Dictionary<string, Cell> cells = Cells(layout);
                AssertCell(cells, "B4", "Group", 10);
                AssertCell(cells, "D4", "Single", 12);
                AssertCell(cells, "B5", "Alpha", 11);
                AssertCell(cells, "C5", "Beta", 11);
                // The g element with two children spans B4:C4, while the childless c element spans
                // both header rows (D4:D5).
                Assert.Equal(new[] { "B4:C4", "D4:D5" }, Merges(layout));
                AssertCell(cells, "B6", "1", 14);
                AssertCell(cells, "C6", "b", 3);
                AssertCell(cells, "D6", "c", 4);
                // Cells appear only in columns B to D, one for each leaf in ColXml.
                Assert.Equal(new[] { "B", "C", "D" }, cells.Keys.Select(r => r.Substring(0, 1)).Distinct().OrderBy(c => c));
                // No column widths are written here, since ColXml carries no width.
                Assert.Empty(layout.Descendants<Column>());
            }
        }
    }
}
