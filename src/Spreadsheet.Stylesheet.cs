/*
 * Builds the one fixed stylesheet that every generated workbook uses and attaches it to the styles
 * part passed in. Fonts, fills and borders are built first and appended to their lists, and each
 * entry's position in its list becomes the zero-based id that the format entries refer to. Cell
 * style formats and cell formats then combine those ids, and named styles point at cell style
 * formats by position. WriteSheet chooses cell formats by their position in the cell format list,
 * so inserting, removing or reordering any entry shifts ids that code depends on. No value here
 * depends on the report being written.
 */
namespace Norvano.GARMETRO.DocumentGenerator
{
    public partial class Spreadsheet : System.IDisposable {
        // Generates content of workbookStylesPart1.
        private void GenerateWorkbookStylesPart1Content(DocumentFormat.OpenXml.Packaging.WorkbookStylesPart workbookStylesPart1)
        {
            // The Ignorable list names the x14ac prefix, so a consumer that does not know that
            // namespace may skip its attributes instead of rejecting the part. A prefix named in
            // Ignorable has to be declared on the same element, which the next two declarations
            // do: mc for the markup-compatibility attribute itself and x14ac for the ignorable
            // namespace.
            DocumentFormat.OpenXml.Spreadsheet.Stylesheet stylesheet1 = new DocumentFormat.OpenXml.Spreadsheet.Stylesheet(){ MCAttributes = new DocumentFormat.OpenXml.MarkupCompatibilityAttributes(){ Ignorable = "x14ac" } } ;
            stylesheet1.AddNamespaceDeclaration("mc", "http://schemas.openxmlformats.org/markup-compatibility/2006");
            // x14ac is the namespace of the KnownFonts attribute set on the font list below;
            // without this declaration the Ignorable value would name an undeclared prefix and the
            // part would not be well formed as markup compatibility requires.
            stylesheet1.AddNamespaceDeclaration("x14ac", "http://schemas.microsoft.com/office/spreadsheetml/2009/9/ac");
            // Count is a literal and is not derived from the children; it is 1 because exactly one
            // custom number format is appended below, and it has to be raised by hand with any
            // format that is added.
            DocumentFormat.OpenXml.Spreadsheet.NumberingFormats numberingFormats1 = new DocumentFormat.OpenXml.Spreadsheet.NumberingFormats(){ Count = (DocumentFormat.OpenXml.UInt32Value)1U };
            // Id 43 lies in the built-in range; this entry spells its code out so the package
            // carries it explicitly, and cell formats 13 to 16 and 20 and style formats 5, 6 and 9
            // refer to it. The four semicolon-separated sections handle positive, negative, zero
            // and text values: 1234.5 shows as 1,234.50, -1234.5 as (1,234.50) and zero as a dash.
            // The _( and _) pairs reserve the width of a parenthesis so positive and negative
            // values line up, and an asterisk followed by a space fills the remaining width with
            // spaces.
            DocumentFormat.OpenXml.Spreadsheet.NumberingFormat numberingFormat1 = new DocumentFormat.OpenXml.Spreadsheet.NumberingFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)43U, FormatCode = "_(* #,##0.00_);_(* \\(#,##0.00\\);_(* \"-\"??_);_(@_)" };

            // The format has to sit inside the numbering formats list; a cell format naming id 43
            // finds the code here by that id, not by position.
            numberingFormats1.Append(numberingFormat1);

            // The five fonts appended below take ids 0 to 4 in append order, and Count must stay
            // equal to that number. Font 0 is the workbook default; most cell formats use font 1
            // for header, title, group and total cells and font 3 for detail cells. KnownFonts is
            // written with the x14ac prefix declared on the stylesheet.
            DocumentFormat.OpenXml.Spreadsheet.Fonts fonts1 = new DocumentFormat.OpenXml.Spreadsheet.Fonts(){ Count = (DocumentFormat.OpenXml.UInt32Value)5U, KnownFonts = true };

            // Font 0 is 11 point Calibri in theme color 1 from the minor font scheme. Style format
            // 0 and cell format 0 use it, so a cell without a StyleIndex shows in this font.
            DocumentFormat.OpenXml.Spreadsheet.Font font1 = new DocumentFormat.OpenXml.Spreadsheet.Font();
            DocumentFormat.OpenXml.Spreadsheet.FontSize fontSize1 = new DocumentFormat.OpenXml.Spreadsheet.FontSize(){ Val = 11D };
            // A theme color index is resolved against the theme part of the package, so the actual
            // color follows whatever that theme defines for index 1.
            DocumentFormat.OpenXml.Spreadsheet.Color color1 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)1U };
            DocumentFormat.OpenXml.Spreadsheet.FontName fontName1 = new DocumentFormat.OpenXml.Spreadsheet.FontName(){ Val = "Calibri" };
            DocumentFormat.OpenXml.Spreadsheet.FontFamilyNumbering fontFamilyNumbering1 = new DocumentFormat.OpenXml.Spreadsheet.FontFamilyNumbering(){ Val = 2 };
            // Minor marks the font as the theme's body font, so a theme change can replace Calibri
            // in cells that use font 0.
            DocumentFormat.OpenXml.Spreadsheet.FontScheme fontScheme1 = new DocumentFormat.OpenXml.Spreadsheet.FontScheme(){ Val = DocumentFormat.OpenXml.Spreadsheet.FontSchemeValues.Minor };

            // Child order inside a font follows the schema sequence: bold first, then size, color,
            // name, family and scheme. Appending in another order produces markup that does not
            // match the schema.
            font1.Append(fontSize1);
            font1.Append(color1);
            font1.Append(fontName1);
            font1.Append(fontFamilyNumbering1);
            font1.Append(fontScheme1);

            // Font 1 is bold 10 point Arial with no color element, so the default text color
            // applies. It is the font of the company row, the title rows, every column header
            // format and the group and total formats.
            DocumentFormat.OpenXml.Spreadsheet.Font font2 = new DocumentFormat.OpenXml.Spreadsheet.Font();
            DocumentFormat.OpenXml.Spreadsheet.Bold bold1 = new DocumentFormat.OpenXml.Spreadsheet.Bold();
            DocumentFormat.OpenXml.Spreadsheet.FontSize fontSize2 = new DocumentFormat.OpenXml.Spreadsheet.FontSize(){ Val = 10D };
            DocumentFormat.OpenXml.Spreadsheet.FontName fontName2 = new DocumentFormat.OpenXml.Spreadsheet.FontName(){ Val = "Arial" };
            DocumentFormat.OpenXml.Spreadsheet.FontFamilyNumbering fontFamilyNumbering2 = new DocumentFormat.OpenXml.Spreadsheet.FontFamilyNumbering(){ Val = 2 };

            // Bold must precede the size element, which is why it is appended first here and in
            // font 2.
            font2.Append(bold1);
            font2.Append(fontSize2);
            font2.Append(fontName2);
            font2.Append(fontFamilyNumbering2);

            // Font 2 is bold 12 point Arial. Only style format 2 refers to it; title formats 8 and
            // 9, which rest on that style format, carry font 1 themselves.
            DocumentFormat.OpenXml.Spreadsheet.Font font3 = new DocumentFormat.OpenXml.Spreadsheet.Font();
            DocumentFormat.OpenXml.Spreadsheet.Bold bold2 = new DocumentFormat.OpenXml.Spreadsheet.Bold();
            DocumentFormat.OpenXml.Spreadsheet.FontSize fontSize3 = new DocumentFormat.OpenXml.Spreadsheet.FontSize(){ Val = 12D };
            DocumentFormat.OpenXml.Spreadsheet.FontName fontName3 = new DocumentFormat.OpenXml.Spreadsheet.FontName(){ Val = "Arial" };
            DocumentFormat.OpenXml.Spreadsheet.FontFamilyNumbering fontFamilyNumbering3 = new DocumentFormat.OpenXml.Spreadsheet.FontFamilyNumbering(){ Val = 2 };

            font3.Append(bold2);
            font3.Append(fontSize3);
            font3.Append(fontName3);
            font3.Append(fontFamilyNumbering3);

            // Font 3 is plain 10 point Arial with no bold element. The detail formats 3, 4, 13 and
            // 14 that WriteSheet applies to report rows use it, as do format 17 and style format
            // 5.
            DocumentFormat.OpenXml.Spreadsheet.Font font4 = new DocumentFormat.OpenXml.Spreadsheet.Font();
            DocumentFormat.OpenXml.Spreadsheet.FontSize fontSize4 = new DocumentFormat.OpenXml.Spreadsheet.FontSize(){ Val = 10D };
            DocumentFormat.OpenXml.Spreadsheet.FontName fontName4 = new DocumentFormat.OpenXml.Spreadsheet.FontName(){ Val = "Arial" };
            DocumentFormat.OpenXml.Spreadsheet.FontFamilyNumbering fontFamilyNumbering4 = new DocumentFormat.OpenXml.Spreadsheet.FontFamilyNumbering(){ Val = 2 };

            font4.Append(fontSize4);
            font4.Append(fontName4);
            font4.Append(fontFamilyNumbering4);

            // Font 4 is 10 point Calibri in theme color 1, the default font at a smaller size;
            // only cell format 7 refers to it.
            DocumentFormat.OpenXml.Spreadsheet.Font font5 = new DocumentFormat.OpenXml.Spreadsheet.Font();
            DocumentFormat.OpenXml.Spreadsheet.FontSize fontSize5 = new DocumentFormat.OpenXml.Spreadsheet.FontSize(){ Val = 10D };
            DocumentFormat.OpenXml.Spreadsheet.Color color2 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)1U };
            DocumentFormat.OpenXml.Spreadsheet.FontName fontName5 = new DocumentFormat.OpenXml.Spreadsheet.FontName(){ Val = "Calibri" };
            DocumentFormat.OpenXml.Spreadsheet.FontFamilyNumbering fontFamilyNumbering5 = new DocumentFormat.OpenXml.Spreadsheet.FontFamilyNumbering(){ Val = 2 };
            DocumentFormat.OpenXml.Spreadsheet.FontScheme fontScheme2 = new DocumentFormat.OpenXml.Spreadsheet.FontScheme(){ Val = DocumentFormat.OpenXml.Spreadsheet.FontSchemeValues.Minor };

            font5.Append(fontSize5);
            font5.Append(color2);
            font5.Append(fontName5);
            font5.Append(fontFamilyNumbering5);
            font5.Append(fontScheme2);

            // Append order fixes the ids: font1 becomes id 0 and font5 becomes id 4, and every
            // FontId below means a position in this list.
            fonts1.Append(font1);
            fonts1.Append(font2);
            fonts1.Append(font3);
            fonts1.Append(font4);
            fonts1.Append(font5);

            // Eight fills take ids 0 to 7 in append order, matching Count. Ids 0 and 1 hold the
            // none and gray125 patterns that spreadsheet applications expect in those two slots,
            // so the gradient fills the formats actually use start at id 2.
            DocumentFormat.OpenXml.Spreadsheet.Fills fills1 = new DocumentFormat.OpenXml.Spreadsheet.Fills(){ Count = (DocumentFormat.OpenXml.UInt32Value)8U };

            DocumentFormat.OpenXml.Spreadsheet.Fill fill1 = new DocumentFormat.OpenXml.Spreadsheet.Fill();
            DocumentFormat.OpenXml.Spreadsheet.PatternFill patternFill1 = new DocumentFormat.OpenXml.Spreadsheet.PatternFill(){ PatternType = DocumentFormat.OpenXml.Spreadsheet.PatternValues.None };

            // Fill 0 means no fill; formats with FillId 0 show the plain cell background.
            fill1.Append(patternFill1);

            DocumentFormat.OpenXml.Spreadsheet.Fill fill2 = new DocumentFormat.OpenXml.Spreadsheet.Fill();
            DocumentFormat.OpenXml.Spreadsheet.PatternFill patternFill2 = new DocumentFormat.OpenXml.Spreadsheet.PatternFill(){ PatternType = DocumentFormat.OpenXml.Spreadsheet.PatternValues.Gray125 };

            // Fill 1 keeps the reserved gray125 slot filled; no format below refers to it.
            fill2.Append(patternFill2);

            // Fill 2 is a vertical gradient in three stops: theme color 0 with a negative tint at
            // both edges and untinted in the middle, so the cell is darker at top and bottom than
            // at its centre. The company row formats 5 and 6 and style format 1 use it.
            DocumentFormat.OpenXml.Spreadsheet.Fill fill3 = new DocumentFormat.OpenXml.Spreadsheet.Fill();

            // At 90 degrees the stops run from the top edge at position 0 to the bottom edge at
            // position 1.
            DocumentFormat.OpenXml.Spreadsheet.GradientFill gradientFill1 = new DocumentFormat.OpenXml.Spreadsheet.GradientFill(){ Degree = 90D };

            DocumentFormat.OpenXml.Spreadsheet.GradientStop gradientStop1 = new DocumentFormat.OpenXml.Spreadsheet.GradientStop(){ Position = 0D };
            // A negative tint darkens the theme color and a positive one lightens it; both edge
            // stops of this fill use the same value so the gradient is symmetric about the middle
            // stop.
            DocumentFormat.OpenXml.Spreadsheet.Color color3 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)0U, Tint = -0.1490218817712943D };

            gradientStop1.Append(color3);

            DocumentFormat.OpenXml.Spreadsheet.GradientStop gradientStop2 = new DocumentFormat.OpenXml.Spreadsheet.GradientStop(){ Position = 0.5D };
            DocumentFormat.OpenXml.Spreadsheet.Color color4 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)0U };

            gradientStop2.Append(color4);

            DocumentFormat.OpenXml.Spreadsheet.GradientStop gradientStop3 = new DocumentFormat.OpenXml.Spreadsheet.GradientStop(){ Position = 1D };
            DocumentFormat.OpenXml.Spreadsheet.Color color5 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)0U, Tint = -0.1490218817712943D };

            gradientStop3.Append(color5);

            // Stops must be appended in ascending position order, matching the positions 0, 0.5
            // and 1 set above.
            gradientFill1.Append(gradientStop1);
            gradientFill1.Append(gradientStop2);
            gradientFill1.Append(gradientStop3);

            fill3.Append(gradientFill1);

            // Fill 3 has the same three-stop vertical shape as fill 2, but its edge stops are
            // theme color 5 lightened by a positive tint around an untinted theme color 0 middle.
            // Title formats 8 and 9 and style format 2 use it.
            DocumentFormat.OpenXml.Spreadsheet.Fill fill4 = new DocumentFormat.OpenXml.Spreadsheet.Fill();

            DocumentFormat.OpenXml.Spreadsheet.GradientFill gradientFill2 = new DocumentFormat.OpenXml.Spreadsheet.GradientFill(){ Degree = 90D };

            DocumentFormat.OpenXml.Spreadsheet.GradientStop gradientStop4 = new DocumentFormat.OpenXml.Spreadsheet.GradientStop(){ Position = 0D };
            DocumentFormat.OpenXml.Spreadsheet.Color color6 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)5U, Tint = 0.59999389629810485D };

            gradientStop4.Append(color6);

            DocumentFormat.OpenXml.Spreadsheet.GradientStop gradientStop5 = new DocumentFormat.OpenXml.Spreadsheet.GradientStop(){ Position = 0.5D };
            DocumentFormat.OpenXml.Spreadsheet.Color color7 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)0U };

            gradientStop5.Append(color7);

            DocumentFormat.OpenXml.Spreadsheet.GradientStop gradientStop6 = new DocumentFormat.OpenXml.Spreadsheet.GradientStop(){ Position = 1D };
            DocumentFormat.OpenXml.Spreadsheet.Color color8 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)5U, Tint = 0.59999389629810485D };

            gradientStop6.Append(color8);

            gradientFill2.Append(gradientStop4);
            gradientFill2.Append(gradientStop5);
            gradientFill2.Append(gradientStop6);

            fill4.Append(gradientFill2);

            // Fill 4 repeats the three-stop shape with lightened theme color 3 at both edges. It
            // is the fill of the column header formats 10 to 12, the total formats 15 and 16 and
            // style formats 4 and 6.
            DocumentFormat.OpenXml.Spreadsheet.Fill fill5 = new DocumentFormat.OpenXml.Spreadsheet.Fill();

            DocumentFormat.OpenXml.Spreadsheet.GradientFill gradientFill3 = new DocumentFormat.OpenXml.Spreadsheet.GradientFill(){ Degree = 90D };

            DocumentFormat.OpenXml.Spreadsheet.GradientStop gradientStop7 = new DocumentFormat.OpenXml.Spreadsheet.GradientStop(){ Position = 0D };
            DocumentFormat.OpenXml.Spreadsheet.Color color9 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)3U, Tint = 0.59999389629810485D };

            gradientStop7.Append(color9);

            DocumentFormat.OpenXml.Spreadsheet.GradientStop gradientStop8 = new DocumentFormat.OpenXml.Spreadsheet.GradientStop(){ Position = 0.5D };
            DocumentFormat.OpenXml.Spreadsheet.Color color10 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)0U };

            gradientStop8.Append(color10);

            DocumentFormat.OpenXml.Spreadsheet.GradientStop gradientStop9 = new DocumentFormat.OpenXml.Spreadsheet.GradientStop(){ Position = 1D };
            DocumentFormat.OpenXml.Spreadsheet.Color color11 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)3U, Tint = 0.59999389629810485D };

            gradientStop9.Append(color11);

            gradientFill3.Append(gradientStop7);
            gradientFill3.Append(gradientStop8);
            gradientFill3.Append(gradientStop9);

            fill5.Append(gradientFill3);

            // Fill 5 is a two-stop vertical gradient from lightened theme color 3 at position 0 to
            // theme color 0 at position 1, with no middle stop. Cell format 18 and style format 7
            // use it.
            DocumentFormat.OpenXml.Spreadsheet.Fill fill6 = new DocumentFormat.OpenXml.Spreadsheet.Fill();

            DocumentFormat.OpenXml.Spreadsheet.GradientFill gradientFill4 = new DocumentFormat.OpenXml.Spreadsheet.GradientFill(){ Degree = 90D };

            DocumentFormat.OpenXml.Spreadsheet.GradientStop gradientStop10 = new DocumentFormat.OpenXml.Spreadsheet.GradientStop(){ Position = 0D };
            DocumentFormat.OpenXml.Spreadsheet.Color color12 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)3U, Tint = 0.59999389629810485D };

            gradientStop10.Append(color12);

            DocumentFormat.OpenXml.Spreadsheet.GradientStop gradientStop11 = new DocumentFormat.OpenXml.Spreadsheet.GradientStop(){ Position = 1D };
            DocumentFormat.OpenXml.Spreadsheet.Color color13 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)0U };

            gradientStop11.Append(color13);

            gradientFill4.Append(gradientStop10);
            gradientFill4.Append(gradientStop11);

            fill6.Append(gradientFill4);

            // Fill 6 has the same two stops as fill 5 at 270 degrees, so the gradient runs the
            // opposite way and the tinted color sits on the other edge. Cell format 19 and style
            // format 8 use it.
            DocumentFormat.OpenXml.Spreadsheet.Fill fill7 = new DocumentFormat.OpenXml.Spreadsheet.Fill();

            DocumentFormat.OpenXml.Spreadsheet.GradientFill gradientFill5 = new DocumentFormat.OpenXml.Spreadsheet.GradientFill(){ Degree = 270D };

            DocumentFormat.OpenXml.Spreadsheet.GradientStop gradientStop12 = new DocumentFormat.OpenXml.Spreadsheet.GradientStop(){ Position = 0D };
            DocumentFormat.OpenXml.Spreadsheet.Color color14 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)3U, Tint = 0.59999389629810485D };

            gradientStop12.Append(color14);

            DocumentFormat.OpenXml.Spreadsheet.GradientStop gradientStop13 = new DocumentFormat.OpenXml.Spreadsheet.GradientStop(){ Position = 1D };
            DocumentFormat.OpenXml.Spreadsheet.Color color15 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)0U };

            gradientStop13.Append(color15);

            gradientFill5.Append(gradientStop12);
            gradientFill5.Append(gradientStop13);

            fill7.Append(gradientFill5);

            // Fill 7 is like fill 6, also at 270 degrees, but with lightened theme color 4 in
            // place of theme color 3. Cell format 20 and style format 9 use it.
            DocumentFormat.OpenXml.Spreadsheet.Fill fill8 = new DocumentFormat.OpenXml.Spreadsheet.Fill();

            DocumentFormat.OpenXml.Spreadsheet.GradientFill gradientFill6 = new DocumentFormat.OpenXml.Spreadsheet.GradientFill(){ Degree = 270D };

            DocumentFormat.OpenXml.Spreadsheet.GradientStop gradientStop14 = new DocumentFormat.OpenXml.Spreadsheet.GradientStop(){ Position = 0D };
            DocumentFormat.OpenXml.Spreadsheet.Color color16 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)4U, Tint = 0.59999389629810485D };

            gradientStop14.Append(color16);

            DocumentFormat.OpenXml.Spreadsheet.GradientStop gradientStop15 = new DocumentFormat.OpenXml.Spreadsheet.GradientStop(){ Position = 1D };
            DocumentFormat.OpenXml.Spreadsheet.Color color17 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)0U };

            gradientStop15.Append(color17);

            gradientFill6.Append(gradientStop14);
            gradientFill6.Append(gradientStop15);

            fill8.Append(gradientFill6);

            // Append order here is the fill id, so moving a line renumbers every FillId that the
            // format entries below refer to.
            fills1.Append(fill1);
            fills1.Append(fill2);
            fills1.Append(fill3);
            fills1.Append(fill4);
            fills1.Append(fill5);
            fills1.Append(fill6);
            fills1.Append(fill7);
            fills1.Append(fill8);

            // Twenty borders take ids 0 to 19 in append order, matching Count. Each border lists
            // left, right, top, bottom and diagonal in that schema order; a side without a Style
            // draws no line, so only the styled sides appear. Line colors are either theme colors
            // or entries of the indexed palette.
            DocumentFormat.OpenXml.Spreadsheet.Borders borders1 = new DocumentFormat.OpenXml.Spreadsheet.Borders(){ Count = (DocumentFormat.OpenXml.UInt32Value)20U };

            // Border 0 draws no line on any side; cell format 0 and formats that need only a fill
            // use it.
            DocumentFormat.OpenXml.Spreadsheet.Border border1 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder1 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder1 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder();
            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder1 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder();
            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder1 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder();
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder1 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            // The five side elements must appear in this order even when empty; an empty element
            // just leaves that side without a line.
            border1.Append(leftBorder1);
            border1.Append(rightBorder1);
            border1.Append(topBorder1);
            border1.Append(bottomBorder1);
            border1.Append(diagonalBorder1);

            // Border 1 has a thin top and a double bottom, both in theme color 4. Cell format 16
            // and style format 6, the one the Numeric_Total style names, use it.
            DocumentFormat.OpenXml.Spreadsheet.Border border2 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder2 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder2 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder();
            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder2 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color18 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)4U };

            topBorder2.Append(color18);

            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder2 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Double };
            DocumentFormat.OpenXml.Spreadsheet.Color color19 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)4U };

            bottomBorder2.Append(color19);
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder2 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border2.Append(leftBorder2);
            border2.Append(rightBorder2);
            border2.Append(topBorder2);
            border2.Append(bottomBorder2);
            border2.Append(diagonalBorder2);

            // Border 2 has thin top and bottom lines in theme color 4 with open sides. The company
            // row formats 5 and 6, the group header format 10 and style formats 1 and 4 use it, so
            // a row of such cells reads as one band.
            DocumentFormat.OpenXml.Spreadsheet.Border border3 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder3 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder3 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder();
            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder3 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color20 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)4U };

            topBorder3.Append(color20);

            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder3 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color21 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)4U };

            bottomBorder3.Append(color21);
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder3 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border3.Append(leftBorder3);
            border3.Append(rightBorder3);
            border3.Append(topBorder3);
            border3.Append(bottomBorder3);
            border3.Append(diagonalBorder3);

            // Border 3 has a thin theme color 4 top and a hair bottom in indexed color 9. Title
            // format 8 uses it for every title cell except the last.
            DocumentFormat.OpenXml.Spreadsheet.Border border4 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder4 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder4 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder();
            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder4 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color22 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)4U };

            topBorder4.Append(color22);

            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder4 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            // Indexed colors come from the legacy palette rather than the theme, so they do not
            // change with the theme part.
            DocumentFormat.OpenXml.Spreadsheet.Color color23 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            bottomBorder4.Append(color23);
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder4 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border4.Append(leftBorder4);
            border4.Append(rightBorder4);
            border4.Append(topBorder4);
            border4.Append(bottomBorder4);
            border4.Append(diagonalBorder4);

            // Border 4 is border 3 plus a hair right edge in indexed color 9. Title format 9,
            // which WriteSheet applies only to the last title cell, uses it, so the title band
            // closes on its right.
            DocumentFormat.OpenXml.Spreadsheet.Border border5 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder5 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder5 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color24 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            rightBorder5.Append(color24);

            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder5 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color25 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)4U };

            topBorder5.Append(color25);

            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder5 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color26 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            bottomBorder5.Append(color26);
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder5 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border5.Append(leftBorder5);
            border5.Append(rightBorder5);
            border5.Append(topBorder5);
            border5.Append(bottomBorder5);
            border5.Append(diagonalBorder5);

            // Border 5 draws hair lines on all four sides in indexed color 9; only style format 3
            // refers to it.
            DocumentFormat.OpenXml.Spreadsheet.Border border6 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder6 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color27 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            leftBorder6.Append(color27);

            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder6 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color28 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            rightBorder6.Append(color28);

            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder6 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color29 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            topBorder6.Append(color29);

            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder6 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color30 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            bottomBorder6.Append(color30);
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder6 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border6.Append(leftBorder6);
            border6.Append(rightBorder6);
            border6.Append(topBorder6);
            border6.Append(bottomBorder6);
            border6.Append(diagonalBorder6);

            // Border 6 has a hair right edge in indexed color 9 and thin top and bottom lines in
            // indexed color 64; cell format 1 uses it.
            DocumentFormat.OpenXml.Spreadsheet.Border border7 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder7 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder7 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color31 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            rightBorder7.Append(color31);

            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder7 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color32 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)64U };

            topBorder7.Append(color32);

            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder7 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color33 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)64U };

            bottomBorder7.Append(color33);
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder7 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border7.Append(leftBorder7);
            border7.Append(rightBorder7);
            border7.Append(topBorder7);
            border7.Append(bottomBorder7);
            border7.Append(diagonalBorder7);

            // Border 7 has thin right, top and bottom lines in indexed color 64 and an open left
            // side; cell format 2 uses it.
            DocumentFormat.OpenXml.Spreadsheet.Border border8 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder8 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder8 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color34 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)64U };

            rightBorder8.Append(color34);

            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder8 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color35 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)64U };

            topBorder8.Append(color35);

            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder8 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color36 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)64U };

            bottomBorder8.Append(color36);
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder8 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border8.Append(leftBorder8);
            border8.Append(rightBorder8);
            border8.Append(topBorder8);
            border8.Append(bottomBorder8);
            border8.Append(diagonalBorder8);

            // Border 8 is a single thin bottom line in theme color 4. The leaf header format 11,
            // the subtotal format 20 and style formats 8 and 9 use it.
            DocumentFormat.OpenXml.Spreadsheet.Border border9 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder9 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder9 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder();
            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder9 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder();
            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder9 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color37 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)4U };

            bottomBorder9.Append(color37);
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder9 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border9.Append(leftBorder9);
            border9.Append(rightBorder9);
            border9.Append(topBorder9);
            border9.Append(bottomBorder9);
            border9.Append(diagonalBorder9);

            // Border 9 is border 8 plus a thin right edge in indexed color 64. Header format 12,
            // which AddHeader gives to header cells in the last column, and format 19 use it, so
            // the header closes on the right.
            DocumentFormat.OpenXml.Spreadsheet.Border border10 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder10 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder10 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color38 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)64U };

            rightBorder10.Append(color38);

            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder10 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder();
            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder10 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color39 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)4U };

            bottomBorder10.Append(color39);
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder10 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border10.Append(leftBorder10);
            border10.Append(rightBorder10);
            border10.Append(topBorder10);
            border10.Append(bottomBorder10);
            border10.Append(diagonalBorder10);

            // Border 10 has hair right, top and bottom lines in indexed color 9 and an open left
            // side. It is the border of detail format 3, used for text cells before the last
            // column, so two neighbouring text cells show a single hair line between them.
            DocumentFormat.OpenXml.Spreadsheet.Border border11 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder11 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder11 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color40 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            rightBorder11.Append(color40);

            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder11 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color41 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            topBorder11.Append(color41);

            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder11 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color42 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            bottomBorder11.Append(color42);
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder11 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border11.Append(leftBorder11);
            border11.Append(rightBorder11);
            border11.Append(topBorder11);
            border11.Append(bottomBorder11);
            border11.Append(diagonalBorder11);

            // Border 11 is like border 10 but with a thin right edge in indexed color 64; detail
            // format 4 uses it for a text cell in the last column, so the table ends on a thin
            // line instead of a hair line.
            DocumentFormat.OpenXml.Spreadsheet.Border border12 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder12 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder12 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color43 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)64U };

            rightBorder12.Append(color43);

            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder12 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color44 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            topBorder12.Append(color44);

            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder12 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color45 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            bottomBorder12.Append(color45);
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder12 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border12.Append(leftBorder12);
            border12.Append(rightBorder12);
            border12.Append(topBorder12);
            border12.Append(bottomBorder12);
            border12.Append(diagonalBorder12);

            // Border 12 draws thin lines on all four sides in theme color 0. Detail format 14,
            // used for a numeric cell in the first column, and style format 5 use it.
            DocumentFormat.OpenXml.Spreadsheet.Border border13 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder13 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color46 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)0U };

            leftBorder13.Append(color46);

            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder13 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color47 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)0U };

            rightBorder13.Append(color47);

            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder13 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color48 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)0U };

            topBorder13.Append(color48);

            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder13 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color49 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)0U };

            bottomBorder13.Append(color49);
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder13 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border13.Append(leftBorder13);
            border13.Append(rightBorder13);
            border13.Append(topBorder13);
            border13.Append(bottomBorder13);
            border13.Append(diagonalBorder13);

            // Border 13 is border 12 without the left side. Detail format 13 uses it for numeric
            // cells after the first column, where the right edge of the cell to the left takes the
            // place of that side.
            DocumentFormat.OpenXml.Spreadsheet.Border border14 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder14 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder14 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color50 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)0U };

            rightBorder14.Append(color50);

            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder14 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color51 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)0U };

            topBorder14.Append(color51);

            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder14 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color52 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)0U };

            bottomBorder14.Append(color52);
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder14 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border14.Append(leftBorder14);
            border14.Append(rightBorder14);
            border14.Append(topBorder14);
            border14.Append(bottomBorder14);
            border14.Append(diagonalBorder14);

            // Border 14 combines the thin top and double bottom of border 1 with a thin right edge
            // in indexed color 64; total format 15 uses it.
            DocumentFormat.OpenXml.Spreadsheet.Border border15 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder15 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder15 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color53 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)64U };

            rightBorder15.Append(color53);

            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder15 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color54 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)4U };

            topBorder15.Append(color54);

            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder15 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Double };
            DocumentFormat.OpenXml.Spreadsheet.Color color55 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)4U };

            bottomBorder15.Append(color55);
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder15 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border15.Append(leftBorder15);
            border15.Append(rightBorder15);
            border15.Append(topBorder15);
            border15.Append(bottomBorder15);
            border15.Append(diagonalBorder15);

            // Border 15 is only a thin right edge in indexed color 64; group header format 18 uses
            // it.
            DocumentFormat.OpenXml.Spreadsheet.Border border16 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder16 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder16 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color56 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)64U };

            rightBorder16.Append(color56);
            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder16 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder();
            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder16 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder();
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder16 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border16.Append(leftBorder16);
            border16.Append(rightBorder16);
            border16.Append(topBorder16);
            border16.Append(bottomBorder16);
            border16.Append(diagonalBorder16);

            // Border 16 has hair right and bottom lines in indexed color 9; format 17 uses it.
            DocumentFormat.OpenXml.Spreadsheet.Border border17 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder17 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder17 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color57 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            rightBorder17.Append(color57);
            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder17 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder();
            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder17 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color58 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            bottomBorder17.Append(color58);
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder17 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border17.Append(leftBorder17);
            border17.Append(rightBorder17);
            border17.Append(topBorder17);
            border17.Append(bottomBorder17);
            border17.Append(diagonalBorder17);

            // Border 17 is a single thin top line in theme color 4; only style format 7 refers to
            // it.
            DocumentFormat.OpenXml.Spreadsheet.Border border18 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder18 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder18 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder();
            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder18 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Thin };
            DocumentFormat.OpenXml.Spreadsheet.Color color59 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Theme = (DocumentFormat.OpenXml.UInt32Value)4U };

            topBorder18.Append(color59);
            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder18 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder();
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder18 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border18.Append(leftBorder18);
            border18.Append(rightBorder18);
            border18.Append(topBorder18);
            border18.Append(bottomBorder18);
            border18.Append(diagonalBorder18);

            // Border 18 has hair left and top lines in indexed color 9; format 21 uses it.
            DocumentFormat.OpenXml.Spreadsheet.Border border19 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder19 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color60 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            leftBorder19.Append(color60);
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder19 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder();
            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder19 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color61 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            topBorder19.Append(color61);
            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder19 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder();
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder19 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border19.Append(leftBorder19);
            border19.Append(rightBorder19);
            border19.Append(topBorder19);
            border19.Append(bottomBorder19);
            border19.Append(diagonalBorder19);

            // Border 19 is only a hair top line in indexed color 9; format 22 uses it.
            DocumentFormat.OpenXml.Spreadsheet.Border border20 = new DocumentFormat.OpenXml.Spreadsheet.Border();
            DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder20 = new DocumentFormat.OpenXml.Spreadsheet.LeftBorder();
            DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder20 = new DocumentFormat.OpenXml.Spreadsheet.RightBorder();
            DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder20 = new DocumentFormat.OpenXml.Spreadsheet.TopBorder(){ Style = DocumentFormat.OpenXml.Spreadsheet.BorderStyleValues.Hair };
            DocumentFormat.OpenXml.Spreadsheet.Color color62 = new DocumentFormat.OpenXml.Spreadsheet.Color(){ Indexed = (DocumentFormat.OpenXml.UInt32Value)9U };

            topBorder20.Append(color62);
            DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder20 = new DocumentFormat.OpenXml.Spreadsheet.BottomBorder();
            DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder diagonalBorder20 = new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder();

            border20.Append(leftBorder20);
            border20.Append(rightBorder20);
            border20.Append(topBorder20);
            border20.Append(bottomBorder20);
            border20.Append(diagonalBorder20);

            // Append order is the border id, so a border added in the middle would shift every
            // BorderId from that point on; adding one at the end also needs Count raised.
            borders1.Append(border1);
            borders1.Append(border2);
            borders1.Append(border3);
            borders1.Append(border4);
            borders1.Append(border5);
            borders1.Append(border6);
            borders1.Append(border7);
            borders1.Append(border8);
            borders1.Append(border9);
            borders1.Append(border10);
            borders1.Append(border11);
            borders1.Append(border12);
            borders1.Append(border13);
            borders1.Append(border14);
            borders1.Append(border15);
            borders1.Append(border16);
            borders1.Append(border17);
            borders1.Append(border18);
            borders1.Append(border19);
            borders1.Append(border20);

            // Cell style formats take ids 0 to 9 in append order. They are the bases that named
            // styles point at, and each cell format's FormatId names one of them; a cell format
            // still carries its own number format, font, fill and border ids.
            DocumentFormat.OpenXml.Spreadsheet.CellStyleFormats cellStyleFormats1 = new DocumentFormat.OpenXml.Spreadsheet.CellStyleFormats(){ Count = (DocumentFormat.OpenXml.UInt32Value)10U };
            // Style format 0 uses every default: general number format 0, font 0, no fill and no
            // border. The Normal style and cell formats 0, 1, 2, 3, 4, 7 and 17 rest on it.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat1 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)0U, FontId = (DocumentFormat.OpenXml.UInt32Value)0U, FillId = (DocumentFormat.OpenXml.UInt32Value)0U, BorderId = (DocumentFormat.OpenXml.UInt32Value)0U };

            // Style format 1 is text format 49, the built-in text format, with bold Arial,
            // gradient fill 2 and border 2, justified horizontally and centred vertically. The
            // Company_Info style names it, and cell formats 5 and 6 rest on it.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat2 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)2U, BorderId = (DocumentFormat.OpenXml.UInt32Value)2U, ApplyProtection = false };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment1 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Justify, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            // Alignment is a child element of the format, not an attribute, so it has to be
            // appended to the format it belongs to.
            cellFormat2.Append(alignment1);

            // Style format 2 is text in bold 12 point Arial with fill 3 and no border, centred
            // both ways; the Report_Tittle style and title formats 8 and 9 rest on it.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat3 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)2U, FillId = (DocumentFormat.OpenXml.UInt32Value)3U, BorderId = (DocumentFormat.OpenXml.UInt32Value)0U, ApplyBorder = false, ApplyProtection = false };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment2 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Center, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat3.Append(alignment2);

            // Style format 3 is text in bold Arial with no fill and the all-hair border 5, right
            // aligned; the Currency_Info style names it and it is the base of formats 21 and 22.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat4 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)0U, BorderId = (DocumentFormat.OpenXml.UInt32Value)5U };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment3 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Right };

            cellFormat4.Append(alignment3);

            // Style format 4 is text in bold Arial on fill 4 with border 2, centred both ways; the
            // Column_Header style names it and it is the base of the header formats 10 to 12.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat5 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)4U, BorderId = (DocumentFormat.OpenXml.UInt32Value)2U, ApplyProtection = false };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment4 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Center, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat5.Append(alignment4);

            // Style format 5 uses number format 43 from the custom list with plain Arial and the
            // all-thin border 12; the Numeric_Detail style names it and it is the base of the
            // numeric detail formats 13 and 14.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat6 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)43U, FontId = (DocumentFormat.OpenXml.UInt32Value)3U, FillId = (DocumentFormat.OpenXml.UInt32Value)0U, BorderId = (DocumentFormat.OpenXml.UInt32Value)12U, ApplyFill = false, ApplyAlignment = false };
            // Style format 6 uses format 43 in bold Arial on fill 4 with the double-bottom border
            // 1, centred both ways; the Numeric_Total style names it and it is the base of formats
            // 15 and 16.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat7 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)43U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)4U, BorderId = (DocumentFormat.OpenXml.UInt32Value)1U, ApplyAlignment = false, ApplyProtection = false };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment5 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Center, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat7.Append(alignment5);

            // Style format 7 is text in bold Arial on fill 5 with the top-line border 17, left
            // aligned; the Group_Header style names it and it is the base of format 18.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat8 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)5U, BorderId = (DocumentFormat.OpenXml.UInt32Value)17U, ApplyProtection = false };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment6 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Left, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat8.Append(alignment6);

            // Style format 8 is text in bold Arial on fill 6 with the bottom-line border 8, left
            // aligned; the Group_Footer style names it and it is the base of format 19.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat9 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)6U, BorderId = (DocumentFormat.OpenXml.UInt32Value)8U, ApplyProtection = false };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment7 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Left, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat9.Append(alignment7);

            // Style format 9 uses format 43 in bold Arial on fill 7 with border 8, centred both
            // ways; the Numeric_SubTotal style names it and it is the base of format 20.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat10 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)43U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)7U, BorderId = (DocumentFormat.OpenXml.UInt32Value)8U, ApplyProtection = false };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment8 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Center, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat10.Append(alignment8);

            // Append order is the style format id used by the FormatId of named styles and of cell
            // formats below.
            cellStyleFormats1.Append(cellFormat1);
            cellStyleFormats1.Append(cellFormat2);
            cellStyleFormats1.Append(cellFormat3);
            cellStyleFormats1.Append(cellFormat4);
            cellStyleFormats1.Append(cellFormat5);
            cellStyleFormats1.Append(cellFormat6);
            cellStyleFormats1.Append(cellFormat7);
            cellStyleFormats1.Append(cellFormat8);
            cellStyleFormats1.Append(cellFormat9);
            cellStyleFormats1.Append(cellFormat10);

            // Cell formats take ids 0 to 22 in append order, and a cell's StyleIndex is an id into
            // this list. WriteSheet and AddHeader use ids 3 to 5 and 8 to 14 directly, so those
            // positions must not move. The Apply flags on each entry record which of its own ids
            // override the style format named by FormatId.
            DocumentFormat.OpenXml.Spreadsheet.CellFormats cellFormats1 = new DocumentFormat.OpenXml.Spreadsheet.CellFormats(){ Count = (DocumentFormat.OpenXml.UInt32Value)23U };
            // Format 0 repeats style format 0 and is the format of any cell that has no
            // StyleIndex.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat11 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)0U, FontId = (DocumentFormat.OpenXml.UInt32Value)0U, FillId = (DocumentFormat.OpenXml.UInt32Value)0U, BorderId = (DocumentFormat.OpenXml.UInt32Value)0U, FormatId = (DocumentFormat.OpenXml.UInt32Value)0U };
            // Format 1 is text in bold Arial with border 6 on style format 0; ApplyNumberFormat,
            // ApplyFont and ApplyBorder are set because each of those ids differs from that base.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat12 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)0U, BorderId = (DocumentFormat.OpenXml.UInt32Value)6U, FormatId = (DocumentFormat.OpenXml.UInt32Value)0U, ApplyNumberFormat = true, ApplyFont = true, ApplyBorder = true };
            // Format 2 is format 1 with border 7, thin lines on three sides.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat13 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)0U, BorderId = (DocumentFormat.OpenXml.UInt32Value)7U, FormatId = (DocumentFormat.OpenXml.UInt32Value)0U, ApplyNumberFormat = true, ApplyFont = true, ApplyBorder = true };
            // Format 3 is text in plain Arial with the hair border 10. WriteSheet gives it to
            // every non-numeric detail cell except the one in the last column.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat14 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)3U, FillId = (DocumentFormat.OpenXml.UInt32Value)0U, BorderId = (DocumentFormat.OpenXml.UInt32Value)10U, FormatId = (DocumentFormat.OpenXml.UInt32Value)0U, ApplyNumberFormat = true, ApplyFont = true, ApplyBorder = true };
            // Format 4 is format 3 with border 11, whose right edge is a thin line; WriteSheet
            // gives it to a non-numeric detail cell in the last column.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat15 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)3U, FillId = (DocumentFormat.OpenXml.UInt32Value)0U, BorderId = (DocumentFormat.OpenXml.UInt32Value)11U, FormatId = (DocumentFormat.OpenXml.UInt32Value)0U, ApplyNumberFormat = true, ApplyFont = true, ApplyBorder = true };
            // Format 5 is the company row format: style format 1's font, fill and border with
            // CenterContinuous alignment. WriteSheet gives it to every cell of the company row,
            // and because the cells after the first are empty and share this alignment, the name
            // in the first cell is centred across the whole table width.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat16 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)2U, BorderId = (DocumentFormat.OpenXml.UInt32Value)2U, FormatId = (DocumentFormat.OpenXml.UInt32Value)1U, ApplyFont = true, ApplyAlignment = true };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment9 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.CenterContinuous, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat16.Append(alignment9);

            // Format 6 is format 5 with left alignment in place of CenterContinuous.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat17 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)2U, BorderId = (DocumentFormat.OpenXml.UInt32Value)2U, FormatId = (DocumentFormat.OpenXml.UInt32Value)1U, ApplyFont = true, ApplyAlignment = true };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment10 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Left, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat17.Append(alignment10);

            // Format 7 keeps the general number format and applies only font 4, the smaller
            // Calibri.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat18 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)0U, FontId = (DocumentFormat.OpenXml.UInt32Value)4U, FillId = (DocumentFormat.OpenXml.UInt32Value)0U, BorderId = (DocumentFormat.OpenXml.UInt32Value)0U, FormatId = (DocumentFormat.OpenXml.UInt32Value)0U, ApplyFont = true };
            // Format 8 styles title cells before the last column: fill 3, border 3 and
            // CenterContinuous on style format 2, so the sheet name in the first cell is centred
            // across the row like the company name. It carries FontId 1 rather than the style
            // format's font 2.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat19 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)3U, BorderId = (DocumentFormat.OpenXml.UInt32Value)3U, FormatId = (DocumentFormat.OpenXml.UInt32Value)2U, ApplyFont = true, ApplyBorder = true, ApplyAlignment = true };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment11 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.CenterContinuous, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat19.Append(alignment11);

            // Format 9 styles the last title cell; it matches format 8 except for border 4, which
            // adds the right edge.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat20 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)3U, BorderId = (DocumentFormat.OpenXml.UInt32Value)4U, FormatId = (DocumentFormat.OpenXml.UInt32Value)2U, ApplyFont = true, ApplyBorder = true, ApplyAlignment = true };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment12 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.CenterContinuous, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat20.Append(alignment12);

            // Format 10 styles a group cell in the column header: fill 4 with thin top and bottom
            // lines. AddHeader merges such cells across the columns of their children.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat21 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)4U, BorderId = (DocumentFormat.OpenXml.UInt32Value)2U, FormatId = (DocumentFormat.OpenXml.UInt32Value)4U, ApplyFont = true, ApplyAlignment = true };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment13 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.CenterContinuous, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat21.Append(alignment13);

            // Format 11 styles a leaf header cell: fill 4 with only a bottom line, centred both
            // ways. AddHeader also gives it to the cells below a leaf that sits higher than the
            // last header row, which it then merges.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat22 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)4U, BorderId = (DocumentFormat.OpenXml.UInt32Value)8U, FormatId = (DocumentFormat.OpenXml.UInt32Value)4U, ApplyFont = true, ApplyBorder = true };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment14 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Center, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat22.Append(alignment14);

            // Format 12 styles every header cell in the last column, group or leaf, because
            // AddHeader tests the column before the leaf case; border 9 adds the right edge.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat23 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)4U, BorderId = (DocumentFormat.OpenXml.UInt32Value)9U, FormatId = (DocumentFormat.OpenXml.UInt32Value)4U, ApplyFont = true, ApplyBorder = true };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment15 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Center, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat23.Append(alignment15);

            // Format 13 styles numeric detail cells after the first column: format 43 in plain
            // Arial with border 13, open on the left. WriteSheet writes these cells with the
            // Number type so the format applies, for example 1234.5 shows as 1,234.50.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat24 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)43U, FontId = (DocumentFormat.OpenXml.UInt32Value)3U, FillId = (DocumentFormat.OpenXml.UInt32Value)0U, BorderId = (DocumentFormat.OpenXml.UInt32Value)13U, FormatId = (DocumentFormat.OpenXml.UInt32Value)5U, ApplyFont = true, ApplyBorder = true };
            // Format 14 styles the numeric cell in the first column, closed on all four sides by
            // border 12. It does not set ApplyBorder because border 12 is also the border of its
            // style format 5.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat25 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)43U, FontId = (DocumentFormat.OpenXml.UInt32Value)3U, FillId = (DocumentFormat.OpenXml.UInt32Value)0U, BorderId = (DocumentFormat.OpenXml.UInt32Value)12U, FormatId = (DocumentFormat.OpenXml.UInt32Value)5U, ApplyFont = true };
            // Format 15 is format 43 in bold Arial on fill 4 with border 14, a double bottom with
            // a right edge, on style format 6.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat26 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)43U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)4U, BorderId = (DocumentFormat.OpenXml.UInt32Value)14U, FormatId = (DocumentFormat.OpenXml.UInt32Value)6U, ApplyFont = true, ApplyBorder = true, ApplyAlignment = true };
            // Format 16 is format 15 with border 1, the same lines without the right edge.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat27 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)43U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)4U, BorderId = (DocumentFormat.OpenXml.UInt32Value)1U, FormatId = (DocumentFormat.OpenXml.UInt32Value)6U, ApplyFont = true, ApplyAlignment = true };
            // Format 17 is text in plain Arial with hair right and bottom lines from border 16, on
            // style format 0.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat28 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)3U, FillId = (DocumentFormat.OpenXml.UInt32Value)0U, BorderId = (DocumentFormat.OpenXml.UInt32Value)16U, FormatId = (DocumentFormat.OpenXml.UInt32Value)0U, ApplyNumberFormat = true, ApplyFont = true, ApplyBorder = true };
            // Format 18 is text on fill 5 with only a right edge from border 15, left aligned, on
            // the Group_Header style format 7.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat29 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)5U, BorderId = (DocumentFormat.OpenXml.UInt32Value)15U, FormatId = (DocumentFormat.OpenXml.UInt32Value)7U, ApplyBorder = true };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment16 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Left, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat29.Append(alignment16);

            // Format 19 is text on fill 6 with border 9, left aligned, on the Group_Footer style
            // format 8; ApplyBorder marks border 9 as overriding that style format's border 8.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat30 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)6U, BorderId = (DocumentFormat.OpenXml.UInt32Value)9U, FormatId = (DocumentFormat.OpenXml.UInt32Value)8U, ApplyBorder = true };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment17 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Left, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat30.Append(alignment17);

            // Format 20 is format 43 on fill 7 with border 8, centred both ways, on style format
            // 9. It sets no Apply flags, and every id in it matches that style format.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat31 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)43U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)7U, BorderId = (DocumentFormat.OpenXml.UInt32Value)8U, FormatId = (DocumentFormat.OpenXml.UInt32Value)9U };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment18 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Center, Vertical = DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center };

            cellFormat31.Append(alignment18);

            // Format 21 is right-aligned text on style format 3 with hair left and top lines from
            // border 18.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat32 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)0U, BorderId = (DocumentFormat.OpenXml.UInt32Value)18U, FormatId = (DocumentFormat.OpenXml.UInt32Value)3U, ApplyFont = true, ApplyBorder = true, ApplyAlignment = true };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment19 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Right };

            cellFormat32.Append(alignment19);

            // Format 22 is format 21 with only a hair top line from border 19.
            DocumentFormat.OpenXml.Spreadsheet.CellFormat cellFormat33 = new DocumentFormat.OpenXml.Spreadsheet.CellFormat(){ NumberFormatId = (DocumentFormat.OpenXml.UInt32Value)49U, FontId = (DocumentFormat.OpenXml.UInt32Value)1U, FillId = (DocumentFormat.OpenXml.UInt32Value)0U, BorderId = (DocumentFormat.OpenXml.UInt32Value)19U, FormatId = (DocumentFormat.OpenXml.UInt32Value)3U, ApplyFont = true, ApplyBorder = true, ApplyAlignment = true };
            DocumentFormat.OpenXml.Spreadsheet.Alignment alignment20 = new DocumentFormat.OpenXml.Spreadsheet.Alignment(){ Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Right };

            cellFormat33.Append(alignment20);

            // Append order is the StyleIndex that cells store; Count on the list is 23 and must
            // stay equal to the number appended here.
            cellFormats1.Append(cellFormat11);
            cellFormats1.Append(cellFormat12);
            cellFormats1.Append(cellFormat13);
            cellFormats1.Append(cellFormat14);
            cellFormats1.Append(cellFormat15);
            cellFormats1.Append(cellFormat16);
            cellFormats1.Append(cellFormat17);
            cellFormats1.Append(cellFormat18);
            cellFormats1.Append(cellFormat19);
            cellFormats1.Append(cellFormat20);
            cellFormats1.Append(cellFormat21);
            cellFormats1.Append(cellFormat22);
            cellFormats1.Append(cellFormat23);
            cellFormats1.Append(cellFormat24);
            cellFormats1.Append(cellFormat25);
            cellFormats1.Append(cellFormat26);
            cellFormats1.Append(cellFormat27);
            cellFormats1.Append(cellFormat28);
            cellFormats1.Append(cellFormat29);
            cellFormats1.Append(cellFormat30);
            cellFormats1.Append(cellFormat31);
            cellFormats1.Append(cellFormat32);
            cellFormats1.Append(cellFormat33);

            // Each named style maps a name shown to users onto a style format through FormatId.
            // Only Normal carries a BuiltinId, and 0 marks it as the built-in Normal style, which
            // stays tied to style format 0. The other nine names are custom and are listed
            // alphabetically, not in FormatId order.
            DocumentFormat.OpenXml.Spreadsheet.CellStyles cellStyles1 = new DocumentFormat.OpenXml.Spreadsheet.CellStyles(){ Count = (DocumentFormat.OpenXml.UInt32Value)10U };
            DocumentFormat.OpenXml.Spreadsheet.CellStyle cellStyle1 = new DocumentFormat.OpenXml.Spreadsheet.CellStyle(){ Name = "Column_Header", FormatId = (DocumentFormat.OpenXml.UInt32Value)4U };
            DocumentFormat.OpenXml.Spreadsheet.CellStyle cellStyle2 = new DocumentFormat.OpenXml.Spreadsheet.CellStyle(){ Name = "Company_Info", FormatId = (DocumentFormat.OpenXml.UInt32Value)1U };
            DocumentFormat.OpenXml.Spreadsheet.CellStyle cellStyle3 = new DocumentFormat.OpenXml.Spreadsheet.CellStyle(){ Name = "Currency_Info", FormatId = (DocumentFormat.OpenXml.UInt32Value)3U };
            DocumentFormat.OpenXml.Spreadsheet.CellStyle cellStyle4 = new DocumentFormat.OpenXml.Spreadsheet.CellStyle(){ Name = "Group_Footer", FormatId = (DocumentFormat.OpenXml.UInt32Value)8U };
            DocumentFormat.OpenXml.Spreadsheet.CellStyle cellStyle5 = new DocumentFormat.OpenXml.Spreadsheet.CellStyle(){ Name = "Group_Header", FormatId = (DocumentFormat.OpenXml.UInt32Value)7U };
            DocumentFormat.OpenXml.Spreadsheet.CellStyle cellStyle6 = new DocumentFormat.OpenXml.Spreadsheet.CellStyle(){ Name = "Normal", FormatId = (DocumentFormat.OpenXml.UInt32Value)0U, BuiltinId = (DocumentFormat.OpenXml.UInt32Value)0U };
            DocumentFormat.OpenXml.Spreadsheet.CellStyle cellStyle7 = new DocumentFormat.OpenXml.Spreadsheet.CellStyle(){ Name = "Numeric_Detail", FormatId = (DocumentFormat.OpenXml.UInt32Value)5U };
            DocumentFormat.OpenXml.Spreadsheet.CellStyle cellStyle8 = new DocumentFormat.OpenXml.Spreadsheet.CellStyle(){ Name = "Numeric_SubTotal", FormatId = (DocumentFormat.OpenXml.UInt32Value)9U };
            DocumentFormat.OpenXml.Spreadsheet.CellStyle cellStyle9 = new DocumentFormat.OpenXml.Spreadsheet.CellStyle(){ Name = "Numeric_Total", FormatId = (DocumentFormat.OpenXml.UInt32Value)6U };
            DocumentFormat.OpenXml.Spreadsheet.CellStyle cellStyle10 = new DocumentFormat.OpenXml.Spreadsheet.CellStyle(){ Name = "Report_Tittle", FormatId = (DocumentFormat.OpenXml.UInt32Value)2U };

            cellStyles1.Append(cellStyle1);
            cellStyles1.Append(cellStyle2);
            cellStyles1.Append(cellStyle3);
            cellStyles1.Append(cellStyle4);
            cellStyles1.Append(cellStyle5);
            cellStyles1.Append(cellStyle6);
            cellStyles1.Append(cellStyle7);
            cellStyles1.Append(cellStyle8);
            cellStyles1.Append(cellStyle9);
            cellStyles1.Append(cellStyle10);
            // No differential formats are defined, so no dxf id is valid; conditional formats or
            // table styles that need one require entries here and a matching Count.
            DocumentFormat.OpenXml.Spreadsheet.DifferentialFormats differentialFormats1 = new DocumentFormat.OpenXml.Spreadsheet.DifferentialFormats(){ Count = (DocumentFormat.OpenXml.UInt32Value)0U };
            // No custom table styles are defined; the two defaults name built-in styles for new
            // tables and pivot tables.
            DocumentFormat.OpenXml.Spreadsheet.TableStyles tableStyles1 = new DocumentFormat.OpenXml.Spreadsheet.TableStyles(){ Count = (DocumentFormat.OpenXml.UInt32Value)0U, DefaultTableStyle = "TableStyleMedium2", DefaultPivotStyle = "PivotStyleLight16" };

            // The extension list carries the default slicer and timeline styles. Each extension is
            // identified by its Uri, and each declares the prefix of its own namespace on itself
            // so the element inside it resolves.
            DocumentFormat.OpenXml.Spreadsheet.StylesheetExtensionList stylesheetExtensionList1 = new DocumentFormat.OpenXml.Spreadsheet.StylesheetExtensionList();

            DocumentFormat.OpenXml.Spreadsheet.StylesheetExtension stylesheetExtension1 = new DocumentFormat.OpenXml.Spreadsheet.StylesheetExtension(){ Uri = "{EB79DEF2-80B8-43e5-95BD-54CBDDF9020C}" };
            stylesheetExtension1.AddNamespaceDeclaration("x14", "http://schemas.microsoft.com/office/spreadsheetml/2009/9/main");
            DocumentFormat.OpenXml.Office2010.Excel.SlicerStyles slicerStyles1 = new DocumentFormat.OpenXml.Office2010.Excel.SlicerStyles(){ DefaultSlicerStyle = "SlicerStyleLight1" };

            stylesheetExtension1.Append(slicerStyles1);

            DocumentFormat.OpenXml.Spreadsheet.StylesheetExtension stylesheetExtension2 = new DocumentFormat.OpenXml.Spreadsheet.StylesheetExtension(){ Uri = "{9260A510-F301-46a8-8635-F512D64BE5F5}" };
            stylesheetExtension2.AddNamespaceDeclaration("x15", "http://schemas.microsoft.com/office/spreadsheetml/2010/11/main");
            DocumentFormat.OpenXml.Office2013.Excel.TimelineStyles timelineStyles1 = new DocumentFormat.OpenXml.Office2013.Excel.TimelineStyles(){ DefaultTimelineStyle = "TimeSlicerStyleLight1" };

            stylesheetExtension2.Append(timelineStyles1);

            stylesheetExtensionList1.Append(stylesheetExtension1);
            stylesheetExtensionList1.Append(stylesheetExtension2);

            // Children are appended in the order the stylesheet schema requires: number formats,
            // fonts, fills, borders, style formats, cell formats, named styles, differential
            // formats, table styles and extensions. A different order yields a part that does not
            // validate.
            stylesheet1.Append(numberingFormats1);
            stylesheet1.Append(fonts1);
            stylesheet1.Append(fills1);
            stylesheet1.Append(borders1);
            stylesheet1.Append(cellStyleFormats1);
            stylesheet1.Append(cellFormats1);
            stylesheet1.Append(cellStyles1);
            stylesheet1.Append(differentialFormats1);
            stylesheet1.Append(tableStyles1);
            stylesheet1.Append(stylesheetExtensionList1);

            // The tree is attached to the part only here; the part's content is written when the
            // package is saved.
            workbookStylesPart1.Stylesheet = stylesheet1;
        }
    }
}
