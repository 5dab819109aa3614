/*
 * Builds a complete DrawingML theme in memory and attaches it to the theme part the caller passes
 * in. GenerateThemePart1Content creates detached elements for the twelve-slot colour scheme, the
 * heading and body font lists, and the fill, line, effect and background style lists. It appends
 * each child to its parent in the sequence the schema requires, and only in its last statement
 * sets the finished tree as the part's root Theme element. It reads no fields of the class and
 * depends on no input other than the part, so every call produces the same tree and replaces
 * whatever theme the part held before.
 */
namespace Norvano.GARMETRO.DocumentGenerator {
    using System;
    using System.Linq;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Validation;
    
    
    public partial class Spreadsheet : IDisposable {
        /// <summary>
        /// Fills the given ThemePart with a fixed theme built from literal values. The parameter is
        /// used only in the final assignment, so a null part still lets the whole tree be built and
        /// then fails with a NullReferenceException at that assignment. Until then every element is
        /// detached and the part is untouched. Changing any literal below changes only the
        /// generated theme, since nothing else in this method reads the values back.
        /// </summary>
        private void GenerateThemePart1Content(ThemePart themePart1) {
            // The Name attribute is stored as given on the root theme element; no other element in
            // this method refers to it.
            DocumentFormat.OpenXml.Drawing.Theme theme1 = new DocumentFormat.OpenXml.Drawing.Theme();
            theme1.Name = "Office Theme";
            // Declaring the DrawingML namespace once on the root with the prefix "a" lets every
            // descendant serialize as a:clrScheme, a:latin and so on, without repeating the
            // declaration on each element.
            theme1.AddNamespaceDeclaration("a", "http://schemas.openxmlformats.org/drawingml/2006/main");
            // ThemeElements must hold exactly a colour scheme, a font scheme and a format scheme,
            // in that order; they are appended near the end, once each has been filled.
            DocumentFormat.OpenXml.Drawing.ThemeElements themeElements1 = new DocumentFormat.OpenXml.Drawing.ThemeElements();
            // A colour scheme carries twelve slots in a fixed sequence (dk1, lt1, dk2, lt2,
            // accent1 to accent6, hlink, folHlink). Each slot is created here with its colour
            // child and appended to the scheme in that sequence further down. All twelve must be
            // present for the part to pass schema validation.
            DocumentFormat.OpenXml.Drawing.ColorScheme colorScheme1 = new DocumentFormat.OpenXml.Drawing.ColorScheme();
            colorScheme1.Name = "Office";
            
            // The first dark slot takes its colour from a system colour rather than a literal, so
            // a consumer that resolves system colours may show the current window-text colour
            // instead of a fixed value.
            DocumentFormat.OpenXml.Drawing.Dark1Color dark1Color1 = new DocumentFormat.OpenXml.Drawing.Dark1Color();
            
            DocumentFormat.OpenXml.Drawing.SystemColor systemColor1 = new DocumentFormat.OpenXml.Drawing.SystemColor();
            systemColor1.Val = DocumentFormat.OpenXml.Drawing.SystemColorValues.WindowText;
            // LastColor records the last computed value of the system colour as six hex digits
            // RRGGBB; a consumer that cannot resolve WindowText falls back to this value.
            systemColor1.LastColor = "000000";
            dark1Color1.Append(systemColor1);
            
            // The first light slot mirrors the first dark slot: it names the Window system colour
            // and carries its own hex LastColor fallback.
            DocumentFormat.OpenXml.Drawing.Light1Color light1Color1 = new DocumentFormat.OpenXml.Drawing.Light1Color();
            
            DocumentFormat.OpenXml.Drawing.SystemColor systemColor3 = new DocumentFormat.OpenXml.Drawing.SystemColor();
            systemColor3.Val = DocumentFormat.OpenXml.Drawing.SystemColorValues.Window;
            systemColor3.LastColor = "FFFFFF";
            light1Color1.Append(systemColor3);
            
            // From the second dark slot onwards every slot uses a literal RGB value, so these
            // colours do not follow system settings.
            DocumentFormat.OpenXml.Drawing.Dark2Color dark2Color1 = new DocumentFormat.OpenXml.Drawing.Dark2Color();
            
            DocumentFormat.OpenXml.Drawing.RgbColorModelHex rgbColorModelHex1 = new DocumentFormat.OpenXml.Drawing.RgbColorModelHex();
            // RgbColorModelHex.Val takes exactly six hexadecimal digits in RRGGBB order, with no
            // leading '#'; a value of any other length or with other characters fails schema
            // validation.
            rgbColorModelHex1.Val = "44546A";
            dark2Color1.Append(rgbColorModelHex1);
            
            DocumentFormat.OpenXml.Drawing.Light2Color light2Color1 = new DocumentFormat.OpenXml.Drawing.Light2Color();
            
            DocumentFormat.OpenXml.Drawing.RgbColorModelHex rgbColorModelHex3 = new DocumentFormat.OpenXml.Drawing.RgbColorModelHex();
            rgbColorModelHex3.Val = "E7E6E6";
            light2Color1.Append(rgbColorModelHex3);
            
            // Accent slots 1 to 6 are created in order. Any element in the workbook that refers to
            // a scheme colour such as accent1, rather than to a literal RGB value, resolves to the
            // value set in the matching slot here, so editing one hex value recolours every such
            // reference at once.
            DocumentFormat.OpenXml.Drawing.Accent1Color accent1Color1 = new DocumentFormat.OpenXml.Drawing.Accent1Color();
            
            DocumentFormat.OpenXml.Drawing.RgbColorModelHex rgbColorModelHex5 = new DocumentFormat.OpenXml.Drawing.RgbColorModelHex();
            rgbColorModelHex5.Val = "5B9BD5";
            accent1Color1.Append(rgbColorModelHex5);
            
            DocumentFormat.OpenXml.Drawing.Accent2Color accent2Color1 = new DocumentFormat.OpenXml.Drawing.Accent2Color();
            
            DocumentFormat.OpenXml.Drawing.RgbColorModelHex rgbColorModelHex7 = new DocumentFormat.OpenXml.Drawing.RgbColorModelHex();
            rgbColorModelHex7.Val = "ED7D31";
            accent2Color1.Append(rgbColorModelHex7);
            
            DocumentFormat.OpenXml.Drawing.Accent3Color accent3Color1 = new DocumentFormat.OpenXml.Drawing.Accent3Color();
            
            DocumentFormat.OpenXml.Drawing.RgbColorModelHex rgbColorModelHex9 = new DocumentFormat.OpenXml.Drawing.RgbColorModelHex();
            rgbColorModelHex9.Val = "A5A5A5";
            accent3Color1.Append(rgbColorModelHex9);
            
            DocumentFormat.OpenXml.Drawing.Accent4Color accent4Color1 = new DocumentFormat.OpenXml.Drawing.Accent4Color();
            
            DocumentFormat.OpenXml.Drawing.RgbColorModelHex rgbColorModelHex11 = new DocumentFormat.OpenXml.Drawing.RgbColorModelHex();
            rgbColorModelHex11.Val = "FFC000";
            accent4Color1.Append(rgbColorModelHex11);
            
            DocumentFormat.OpenXml.Drawing.Accent5Color accent5Color1 = new DocumentFormat.OpenXml.Drawing.Accent5Color();
            
            DocumentFormat.OpenXml.Drawing.RgbColorModelHex rgbColorModelHex13 = new DocumentFormat.OpenXml.Drawing.RgbColorModelHex();
            rgbColorModelHex13.Val = "4472C4";
            accent5Color1.Append(rgbColorModelHex13);
            
            DocumentFormat.OpenXml.Drawing.Accent6Color accent6Color1 = new DocumentFormat.OpenXml.Drawing.Accent6Color();
            
            DocumentFormat.OpenXml.Drawing.RgbColorModelHex rgbColorModelHex15 = new DocumentFormat.OpenXml.Drawing.RgbColorModelHex();
            rgbColorModelHex15.Val = "70AD47";
            accent6Color1.Append(rgbColorModelHex15);
            
            // Despite its class name, Hyperlink here is the hlink colour slot of the scheme, not a
            // link element; it only sets the colour used for hyperlink text.
            DocumentFormat.OpenXml.Drawing.Hyperlink hyperlink1 = new DocumentFormat.OpenXml.Drawing.Hyperlink();
            
            DocumentFormat.OpenXml.Drawing.RgbColorModelHex rgbColorModelHex17 = new DocumentFormat.OpenXml.Drawing.RgbColorModelHex();
            rgbColorModelHex17.Val = "0563C1";
            hyperlink1.Append(rgbColorModelHex17);
            
            // The followed-hyperlink slot is the twelfth and last slot and must come directly
            // after hlink in the scheme.
            DocumentFormat.OpenXml.Drawing.FollowedHyperlinkColor followedHyperlinkColor1 = new DocumentFormat.OpenXml.Drawing.FollowedHyperlinkColor();
            
            DocumentFormat.OpenXml.Drawing.RgbColorModelHex rgbColorModelHex19 = new DocumentFormat.OpenXml.Drawing.RgbColorModelHex();
            rgbColorModelHex19.Val = "954F72";
            followedHyperlinkColor1.Append(rgbColorModelHex19);
            // The append order below is the schema sequence for a colour scheme. Appending the
            // slots in a different order, or leaving one out, yields a part that schema validation
            // (for example OpenXmlValidator) reports as invalid, even though each slot element is
            // well formed.
            colorScheme1.Append(dark1Color1);
            colorScheme1.Append(light1Color1);
            colorScheme1.Append(dark2Color1);
            colorScheme1.Append(light2Color1);
            colorScheme1.Append(accent1Color1);
            colorScheme1.Append(accent2Color1);
            colorScheme1.Append(accent3Color1);
            colorScheme1.Append(accent4Color1);
            colorScheme1.Append(accent5Color1);
            colorScheme1.Append(accent6Color1);
            colorScheme1.Append(hyperlink1);
            colorScheme1.Append(followedHyperlinkColor1);
            
            // A font scheme holds exactly a major font list (used for headings) followed by a
            // minor font list (used for body text); both are built in full before being appended.
            DocumentFormat.OpenXml.Drawing.FontScheme fontScheme1 = new DocumentFormat.OpenXml.Drawing.FontScheme();
            fontScheme1.Name = "Office";
            
            // Each font list must start with latin, ea and cs elements in that order, followed by
            // any number of supplemental font entries; the appends after the supplemental fonts
            // below keep that order.
            DocumentFormat.OpenXml.Drawing.MajorFont majorFont1 = new DocumentFormat.OpenXml.Drawing.MajorFont();
            
            // The Latin typeface is the one applied to Latin-script headings. Panose is passed
            // through as a 20-hex-digit string; if the typeface is changed, the Panose value here
            // describes the old face unless it is updated too.
            DocumentFormat.OpenXml.Drawing.LatinFont latinFont1 = new DocumentFormat.OpenXml.Drawing.LatinFont();
            latinFont1.Typeface = "Calibri Light";
            latinFont1.Panose = "020F0302020204030204";
            
            // The ea (East Asian) element is mandatory in every font list, so it is created and
            // appended even here, where it names no other typeface.
            DocumentFormat.OpenXml.Drawing.EastAsianFont eastAsianFont1 = new DocumentFormat.OpenXml.Drawing.EastAsianFont();
            eastAsianFont1.Typeface = "";
            
            // The cs (complex script) element is likewise mandatory and must follow ea within the
            // list.
            DocumentFormat.OpenXml.Drawing.ComplexScriptFont complexScriptFont1 = new DocumentFormat.OpenXml.Drawing.ComplexScriptFont();
            complexScriptFont1.Typeface = "";
            
            // Each SupplementalFont maps one script, given as a four-letter ISO 15924 code in
            // Script, to a typeface name. Every script code appears once in this list; the major
            // list has thirty such entries.
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont1 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            // The typeface strings for the East Asian scripts are stored exactly as written, in
            // their native characters; they are matched by name, so transliterating them would
            // point at a different (usually missing) font.
            supplementalFont1.Script = "Jpan";
            supplementalFont1.Typeface = "ＭＳ Ｐゴシック";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont3 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont3.Script = "Hang";
            supplementalFont3.Typeface = "맑은 고딕";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont5 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont5.Script = "Hans";
            supplementalFont5.Typeface = "宋体";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont7 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont7.Script = "Hant";
            supplementalFont7.Typeface = "新細明體";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont9 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            // In the heading list the Arab, Hebr and Viet entries share one typeface, while the
            // body list further down uses a different one for these three scripts.
            supplementalFont9.Script = "Arab";
            supplementalFont9.Typeface = "Times New Roman";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont11 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont11.Script = "Hebr";
            supplementalFont11.Typeface = "Times New Roman";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont13 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont13.Script = "Thai";
            supplementalFont13.Typeface = "Tahoma";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont15 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont15.Script = "Ethi";
            supplementalFont15.Typeface = "Nyala";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont17 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont17.Script = "Beng";
            supplementalFont17.Typeface = "Vrinda";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont19 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont19.Script = "Gujr";
            supplementalFont19.Typeface = "Shruti";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont21 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            // The Khmr entry is the other script whose heading typeface differs from its body
            // typeface; every remaining script uses the same face in both lists.
            supplementalFont21.Script = "Khmr";
            supplementalFont21.Typeface = "MoolBoran";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont23 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont23.Script = "Knda";
            supplementalFont23.Typeface = "Tunga";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont25 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont25.Script = "Guru";
            supplementalFont25.Typeface = "Raavi";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont27 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont27.Script = "Cans";
            supplementalFont27.Typeface = "Euphemia";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont29 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont29.Script = "Cher";
            supplementalFont29.Typeface = "Plantagenet Cherokee";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont31 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont31.Script = "Yiii";
            supplementalFont31.Typeface = "Microsoft Yi Baiti";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont33 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont33.Script = "Tibt";
            supplementalFont33.Typeface = "Microsoft Himalaya";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont35 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont35.Script = "Thaa";
            supplementalFont35.Typeface = "MV Boli";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont37 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont37.Script = "Deva";
            supplementalFont37.Typeface = "Mangal";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont39 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont39.Script = "Telu";
            supplementalFont39.Typeface = "Gautami";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont41 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont41.Script = "Taml";
            supplementalFont41.Typeface = "Latha";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont43 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont43.Script = "Syrc";
            supplementalFont43.Typeface = "Estrangelo Edessa";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont45 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont45.Script = "Orya";
            supplementalFont45.Typeface = "Kalinga";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont47 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont47.Script = "Mlym";
            supplementalFont47.Typeface = "Kartika";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont49 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont49.Script = "Laoo";
            supplementalFont49.Typeface = "DokChampa";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont51 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont51.Script = "Sinh";
            supplementalFont51.Typeface = "Iskoola Pota";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont53 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont53.Script = "Mong";
            supplementalFont53.Typeface = "Mongolian Baiti";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont55 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont55.Script = "Viet";
            supplementalFont55.Typeface = "Times New Roman";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont57 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont57.Script = "Uigh";
            supplementalFont57.Typeface = "Microsoft Uighur";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont59 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont59.Script = "Geor";
            supplementalFont59.Typeface = "Sylfaen";
            // Latin, ea and cs are appended first, as the schema requires, then the thirty
            // supplemental entries in the order they were created. Reordering the supplemental
            // entries among themselves does not break validation, but moving them ahead of latin,
            // ea or cs does.
            majorFont1.Append(latinFont1);
            majorFont1.Append(eastAsianFont1);
            majorFont1.Append(complexScriptFont1);
            majorFont1.Append(supplementalFont1);
            majorFont1.Append(supplementalFont3);
            majorFont1.Append(supplementalFont5);
            majorFont1.Append(supplementalFont7);
            majorFont1.Append(supplementalFont9);
            majorFont1.Append(supplementalFont11);
            majorFont1.Append(supplementalFont13);
            majorFont1.Append(supplementalFont15);
            majorFont1.Append(supplementalFont17);
            majorFont1.Append(supplementalFont19);
            majorFont1.Append(supplementalFont21);
            majorFont1.Append(supplementalFont23);
            majorFont1.Append(supplementalFont25);
            majorFont1.Append(supplementalFont27);
            majorFont1.Append(supplementalFont29);
            majorFont1.Append(supplementalFont31);
            majorFont1.Append(supplementalFont33);
            majorFont1.Append(supplementalFont35);
            majorFont1.Append(supplementalFont37);
            majorFont1.Append(supplementalFont39);
            majorFont1.Append(supplementalFont41);
            majorFont1.Append(supplementalFont43);
            majorFont1.Append(supplementalFont45);
            majorFont1.Append(supplementalFont47);
            majorFont1.Append(supplementalFont49);
            majorFont1.Append(supplementalFont51);
            majorFont1.Append(supplementalFont53);
            majorFont1.Append(supplementalFont55);
            majorFont1.Append(supplementalFont57);
            majorFont1.Append(supplementalFont59);
            
            // The body font list holds the same thirty script codes as the heading list; it
            // differs only in its Latin typeface and Panose value and in the typefaces for Arab,
            // Hebr, Khmr and Viet.
            DocumentFormat.OpenXml.Drawing.MinorFont minorFont1 = new DocumentFormat.OpenXml.Drawing.MinorFont();
            
            // The body Latin face and its Panose value are paired in the same way as in the
            // heading list, so they need to be changed together.
            DocumentFormat.OpenXml.Drawing.LatinFont latinFont3 = new DocumentFormat.OpenXml.Drawing.LatinFont();
            latinFont3.Typeface = "Calibri";
            latinFont3.Panose = "020F0502020204030204";
            
            // The body list repeats the mandatory ea and cs elements; they are appended right
            // after latin, below.
            DocumentFormat.OpenXml.Drawing.EastAsianFont eastAsianFont3 = new DocumentFormat.OpenXml.Drawing.EastAsianFont();
            eastAsianFont3.Typeface = "";
            
            DocumentFormat.OpenXml.Drawing.ComplexScriptFont complexScriptFont3 = new DocumentFormat.OpenXml.Drawing.ComplexScriptFont();
            complexScriptFont3.Typeface = "";
            
            // The first five body supplemental fonts use property assignments; the rest use object
            // initializers, which set the same two attributes with the same result.
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont61 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont61.Script = "Jpan";
            supplementalFont61.Typeface = "ＭＳ Ｐゴシック";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont63 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont63.Script = "Hang";
            supplementalFont63.Typeface = "맑은 고딕";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont65 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont65.Script = "Hans";
            supplementalFont65.Typeface = "宋体";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont67 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont67.Script = "Hant";
            supplementalFont67.Typeface = "新細明體";
            
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont69 = new DocumentFormat.OpenXml.Drawing.SupplementalFont();
            supplementalFont69.Script = "Arab";
            supplementalFont69.Typeface = "Arial";
            // From here each SupplementalFont is created with an object initializer; Script and
            // Typeface are set immediately after construction, exactly as with separate
            // assignments.
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont71 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Hebr", Typeface = "Arial" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont72 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Thai", Typeface = "Tahoma" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont73 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Ethi", Typeface = "Nyala" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont74 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Beng", Typeface = "Vrinda" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont75 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Gujr", Typeface = "Shruti" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont76 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Khmr", Typeface = "DaunPenh" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont77 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Knda", Typeface = "Tunga" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont78 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Guru", Typeface = "Raavi" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont79 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Cans", Typeface = "Euphemia" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont80 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Cher", Typeface = "Plantagenet Cherokee" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont81 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Yiii", Typeface = "Microsoft Yi Baiti" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont82 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Tibt", Typeface = "Microsoft Himalaya" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont83 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Thaa", Typeface = "MV Boli" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont84 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Deva", Typeface = "Mangal" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont85 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Telu", Typeface = "Gautami" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont86 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Taml", Typeface = "Latha" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont87 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Syrc", Typeface = "Estrangelo Edessa" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont88 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Orya", Typeface = "Kalinga" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont89 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Mlym", Typeface = "Kartika" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont90 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Laoo", Typeface = "DokChampa" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont91 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Sinh", Typeface = "Iskoola Pota" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont92 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Mong", Typeface = "Mongolian Baiti" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont93 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Viet", Typeface = "Arial" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont94 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Uigh", Typeface = "Microsoft Uighur" };
            DocumentFormat.OpenXml.Drawing.SupplementalFont supplementalFont95 = new DocumentFormat.OpenXml.Drawing.SupplementalFont() { Script = "Geor", Typeface = "Sylfaen" };
            // Body entries are appended in the same latin, ea, cs, supplemental order as the
            // heading list; the supplemental sequence follows creation order, so the thirty
            // scripts appear in the same order in both lists.
            minorFont1.Append(latinFont3);
            minorFont1.Append(eastAsianFont3);
            minorFont1.Append(complexScriptFont3);
            minorFont1.Append(supplementalFont61);
            minorFont1.Append(supplementalFont63);
            minorFont1.Append(supplementalFont65);
            minorFont1.Append(supplementalFont67);
            minorFont1.Append(supplementalFont69);
            minorFont1.Append(supplementalFont71);
            minorFont1.Append(supplementalFont72);
            minorFont1.Append(supplementalFont73);
            minorFont1.Append(supplementalFont74);
            minorFont1.Append(supplementalFont75);
            minorFont1.Append(supplementalFont76);
            minorFont1.Append(supplementalFont77);
            minorFont1.Append(supplementalFont78);
            minorFont1.Append(supplementalFont79);
            minorFont1.Append(supplementalFont80);
            minorFont1.Append(supplementalFont81);
            minorFont1.Append(supplementalFont82);
            minorFont1.Append(supplementalFont83);
            minorFont1.Append(supplementalFont84);
            minorFont1.Append(supplementalFont85);
            minorFont1.Append(supplementalFont86);
            minorFont1.Append(supplementalFont87);
            minorFont1.Append(supplementalFont88);
            minorFont1.Append(supplementalFont89);
            minorFont1.Append(supplementalFont90);
            minorFont1.Append(supplementalFont91);
            minorFont1.Append(supplementalFont92);
            minorFont1.Append(supplementalFont93);
            minorFont1.Append(supplementalFont94);
            minorFont1.Append(supplementalFont95);
            // Major must precede minor inside the font scheme; swapping these two appends makes
            // the font scheme fail schema validation.
            fontScheme1.Append(majorFont1);
            fontScheme1.Append(minorFont1);
            // The format scheme is the style matrix: a fill list, a line list, an effect list and
            // a background fill list, in that order. Each list needs at least three entries, and
            // shapes select an entry by its 1-based position; a fill reference of 1001 or more
            // selects from the background list instead, so 1001 means its first entry.
            DocumentFormat.OpenXml.Drawing.FormatScheme formatScheme1 = new DocumentFormat.OpenXml.Drawing.FormatScheme() { Name = "Office" };
            
            // The fill list holds three entries in order: a plain solid fill, then two three-stop
            // vertical gradients; a shape referencing index 1, 2 or 3 gets the matching one.
            DocumentFormat.OpenXml.Drawing.FillStyleList fillStyleList1 = new DocumentFormat.OpenXml.Drawing.FillStyleList();
            
            DocumentFormat.OpenXml.Drawing.SolidFill solidFill1 = new DocumentFormat.OpenXml.Drawing.SolidFill();
            DocumentFormat.OpenXml.Drawing.SchemeColor schemeColor1 = new DocumentFormat.OpenXml.Drawing.SchemeColor();
            // PhColor (phClr) is a placeholder: the fill takes whatever colour the referencing
            // shape supplies, so this entry has no fixed colour of its own.
            schemeColor1.Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.PhColor;
            solidFill1.Append(schemeColor1);
            
            DocumentFormat.OpenXml.Drawing.GradientFill gradientFill1 = new DocumentFormat.OpenXml.Drawing.GradientFill();
            // RotateWithShape set to true means the gradient turns along with a rotated shape
            // instead of staying fixed relative to the page.
            gradientFill1.RotateWithShape = true;
            
            DocumentFormat.OpenXml.Drawing.GradientStopList gradientStopList1 = new DocumentFormat.OpenXml.Drawing.GradientStopList();
            
            DocumentFormat.OpenXml.Drawing.GradientStop gradientStop1 = new DocumentFormat.OpenXml.Drawing.GradientStop();
            // Gradient stop positions are in thousandths of a percent, so 0 places this stop at
            // the very start of the gradient.
            gradientStop1.Position = 0;
            
            DocumentFormat.OpenXml.Drawing.SchemeColor schemeColor2 = new DocumentFormat.OpenXml.Drawing.SchemeColor();
            schemeColor2.Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.PhColor;
            
            // Colour modifier values are also in thousandths of a percent: LuminanceModulation
            // 110000 multiplies luminance by 1.10, so a placeholder colour at 40% luminance
            // becomes 44%. SaturationModulation 105000 likewise multiplies saturation by 1.05.
            DocumentFormat.OpenXml.Drawing.LuminanceModulation luminanceModulation1 = new DocumentFormat.OpenXml.Drawing.LuminanceModulation();
            luminanceModulation1.Val = 110000;
            DocumentFormat.OpenXml.Drawing.SaturationModulation saturationModulation1 = new DocumentFormat.OpenXml.Drawing.SaturationModulation();
            saturationModulation1.Val = 105000;
            // A tint of 67000 mixes 67% of the incoming colour with 33% white, lightening the
            // stop.
            DocumentFormat.OpenXml.Drawing.Tint tint1 = new DocumentFormat.OpenXml.Drawing.Tint();
            tint1.Val = 67000;
            // Colour transforms are applied in the order they appear as children, so here
            // luminance is scaled first, then saturation, then the tint is mixed in; changing the
            // append order can change the resulting colour.
            schemeColor2.Append(luminanceModulation1);
            schemeColor2.Append(saturationModulation1);
            schemeColor2.Append(tint1);
            gradientStop1.Append(schemeColor2);
            
            DocumentFormat.OpenXml.Drawing.GradientStop gradientStop2 = new DocumentFormat.OpenXml.Drawing.GradientStop();
            // Position 50000 is 50%, the midpoint of the gradient, where the second stop is
            // placed.
            gradientStop2.Position = 50000;
            
            DocumentFormat.OpenXml.Drawing.SchemeColor schemeColor3 = new DocumentFormat.OpenXml.Drawing.SchemeColor();
            schemeColor3.Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.PhColor;
            
            DocumentFormat.OpenXml.Drawing.LuminanceModulation luminanceModulation2 = new DocumentFormat.OpenXml.Drawing.LuminanceModulation();
            luminanceModulation2.Val = 105000;
            DocumentFormat.OpenXml.Drawing.SaturationModulation saturationModulation2 = new DocumentFormat.OpenXml.Drawing.SaturationModulation();
            saturationModulation2.Val = 103000;
            DocumentFormat.OpenXml.Drawing.Tint tint2 = new DocumentFormat.OpenXml.Drawing.Tint();
            tint2.Val = 73000;
            schemeColor3.Append(luminanceModulation2);
            schemeColor3.Append(saturationModulation2);
            schemeColor3.Append(tint2);
            gradientStop2.Append(schemeColor3);
            
            DocumentFormat.OpenXml.Drawing.GradientStop gradientStop3 = new DocumentFormat.OpenXml.Drawing.GradientStop();
            // Position 100000 is 100%, the far end of the gradient; the three stops of this fill
            // sit at 0%, 50% and 100%.
            gradientStop3.Position = 100000;
            
            DocumentFormat.OpenXml.Drawing.SchemeColor schemeColor4 = new DocumentFormat.OpenXml.Drawing.SchemeColor();
            schemeColor4.Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.PhColor;
            
            DocumentFormat.OpenXml.Drawing.LuminanceModulation luminanceModulation3 = new DocumentFormat.OpenXml.Drawing.LuminanceModulation();
            luminanceModulation3.Val = 105000;
            DocumentFormat.OpenXml.Drawing.SaturationModulation saturationModulation3 = new DocumentFormat.OpenXml.Drawing.SaturationModulation();
            saturationModulation3.Val = 109000;
            DocumentFormat.OpenXml.Drawing.Tint tint3 = new DocumentFormat.OpenXml.Drawing.Tint();
            tint3.Val = 81000;
            schemeColor4.Append(luminanceModulation3);
            schemeColor4.Append(saturationModulation3);
            schemeColor4.Append(tint3);
            gradientStop3.Append(schemeColor4);
            gradientStopList1.Append(gradientStop1);
            gradientStopList1.Append(gradientStop2);
            gradientStopList1.Append(gradientStop3);
            // Angle uses 60000ths of a degree, so 5400000 is 90 degrees and the gradient runs
            // vertically. Scaled set to false keeps that angle independent of the shape's aspect
            // ratio.
            DocumentFormat.OpenXml.Drawing.LinearGradientFill linearGradientFill1 = new DocumentFormat.OpenXml.Drawing.LinearGradientFill();
            linearGradientFill1.Angle = 5400000;
            linearGradientFill1.Scaled = false;
            // Inside a gradient fill the stop list must come before the linear gradient settings;
            // both appends keep that order.
            gradientFill1.Append(gradientStopList1);
            gradientFill1.Append(linearGradientFill1);
            
            DocumentFormat.OpenXml.Drawing.GradientFill gradientFill2 = new DocumentFormat.OpenXml.Drawing.GradientFill();
            gradientFill2.RotateWithShape = true;
            
            DocumentFormat.OpenXml.Drawing.GradientStopList gradientStopList2 = new DocumentFormat.OpenXml.Drawing.GradientStopList();
            
            DocumentFormat.OpenXml.Drawing.GradientStop gradientStop4 = new DocumentFormat.OpenXml.Drawing.GradientStop();
            gradientStop4.Position = 0;
            
            DocumentFormat.OpenXml.Drawing.SchemeColor schemeColor5 = new DocumentFormat.OpenXml.Drawing.SchemeColor();
            schemeColor5.Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.PhColor;
            
            // In this stop the saturation modulation is applied before the luminance modulation,
            // the reverse of the first gradient, since transforms apply in the order they are
            // appended just below.
            DocumentFormat.OpenXml.Drawing.SaturationModulation saturationModulation4 = new DocumentFormat.OpenXml.Drawing.SaturationModulation();
            saturationModulation4.Val = 103000;
            DocumentFormat.OpenXml.Drawing.LuminanceModulation luminanceModulation4 = new DocumentFormat.OpenXml.Drawing.LuminanceModulation();
            luminanceModulation4.Val = 102000;
            DocumentFormat.OpenXml.Drawing.Tint tint4 = new DocumentFormat.OpenXml.Drawing.Tint();
            tint4.Val = 94000;
            schemeColor5.Append(saturationModulation4);
            schemeColor5.Append(luminanceModulation4);
            schemeColor5.Append(tint4);
            gradientStop4.Append(schemeColor5);
            
            DocumentFormat.OpenXml.Drawing.GradientStop gradientStop5 = new DocumentFormat.OpenXml.Drawing.GradientStop();
            gradientStop5.Position = 50000;
            
            DocumentFormat.OpenXml.Drawing.SchemeColor schemeColor6 = new DocumentFormat.OpenXml.Drawing.SchemeColor();
            schemeColor6.Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.PhColor;
            
            DocumentFormat.OpenXml.Drawing.SaturationModulation saturationModulation5 = new DocumentFormat.OpenXml.Drawing.SaturationModulation();
            saturationModulation5.Val = 110000;
            DocumentFormat.OpenXml.Drawing.LuminanceModulation luminanceModulation5 = new DocumentFormat.OpenXml.Drawing.LuminanceModulation();
            luminanceModulation5.Val = 100000;
            // A shade mixes the incoming colour with black; 100000 keeps 100% of the colour and
            // adds no black, and LuminanceModulation 100000 multiplies by 1.0, so at this midpoint
            // only the 110% saturation change alters the placeholder colour.
            DocumentFormat.OpenXml.Drawing.Shade shade1 = new DocumentFormat.OpenXml.Drawing.Shade();
            shade1.Val = 100000;
            schemeColor6.Append(saturationModulation5);
            schemeColor6.Append(luminanceModulation5);
            schemeColor6.Append(shade1);
            gradientStop5.Append(schemeColor6);
            
            DocumentFormat.OpenXml.Drawing.GradientStop gradientStop6 = new DocumentFormat.OpenXml.Drawing.GradientStop();
            gradientStop6.Position = 100000;
            
            DocumentFormat.OpenXml.Drawing.SchemeColor schemeColor7 = new DocumentFormat.OpenXml.Drawing.SchemeColor();
            schemeColor7.Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.PhColor;
            
            DocumentFormat.OpenXml.Drawing.LuminanceModulation luminanceModulation6 = new DocumentFormat.OpenXml.Drawing.LuminanceModulation();
            luminanceModulation6.Val = 99000;
            DocumentFormat.OpenXml.Drawing.SaturationModulation saturationModulation6 = new DocumentFormat.OpenXml.Drawing.SaturationModulation();
            saturationModulation6.Val = 120000;
            // Shade 78000 keeps 78% of the colour and mixes in 22% black, so this second gradient
            // darkens towards its end while its first stop is lightened by a 94% tint.
            DocumentFormat.OpenXml.Drawing.Shade shade2 = new DocumentFormat.OpenXml.Drawing.Shade();
            shade2.Val = 78000;
            schemeColor7.Append(luminanceModulation6);
            schemeColor7.Append(saturationModulation6);
            schemeColor7.Append(shade2);
            gradientStop6.Append(schemeColor7);
            gradientStopList2.Append(gradientStop4);
            gradientStopList2.Append(gradientStop5);
            gradientStopList2.Append(gradientStop6);
            DocumentFormat.OpenXml.Drawing.LinearGradientFill linearGradientFill2 = new DocumentFormat.OpenXml.Drawing.LinearGradientFill();
            linearGradientFill2.Angle = 5400000;
            linearGradientFill2.Scaled = false;
            gradientFill2.Append(gradientStopList2);
            gradientFill2.Append(linearGradientFill2);
            // Appending the solid fill first and the two gradients after fixes which style indices
            // 1, 2 and 3 refer to; reordering these appends changes what every shape referencing
            // those indices looks like.
            fillStyleList1.Append(solidFill1);
            fillStyleList1.Append(gradientFill1);
            fillStyleList1.Append(gradientFill2);
            
            // The line list provides three outlines differing only in width; all use the
            // placeholder colour, a solid dash, flat caps and a mitre join.
            DocumentFormat.OpenXml.Drawing.LineStyleList lineStyleList1 = new DocumentFormat.OpenXml.Drawing.LineStyleList();
            
            DocumentFormat.OpenXml.Drawing.Outline outline1 = new DocumentFormat.OpenXml.Drawing.Outline();
            // Width is in EMUs, with 12700 EMUs per point, so 6350 is a half-point line.
            outline1.Width = 6350;
            // Flat caps end the line exactly at its endpoints, Single means one plain stroke
            // rather than a double or triple line, and Center alignment centres the pen on the
            // path.
            outline1.CapType = DocumentFormat.OpenXml.Drawing.LineCapValues.Flat;
            outline1.CompoundLineType = DocumentFormat.OpenXml.Drawing.CompoundLineValues.Single;
            outline1.Alignment = DocumentFormat.OpenXml.Drawing.PenAlignmentValues.Center;
            
            DocumentFormat.OpenXml.Drawing.SolidFill solidFill2 = new DocumentFormat.OpenXml.Drawing.SolidFill();
            DocumentFormat.OpenXml.Drawing.SchemeColor schemeColor8 = new DocumentFormat.OpenXml.Drawing.SchemeColor();
            schemeColor8.Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.PhColor;
            solidFill2.Append(schemeColor8);
            
            // The Solid preset dash draws a continuous line with no dash pattern.
            DocumentFormat.OpenXml.Drawing.PresetDash presetDash1 = new DocumentFormat.OpenXml.Drawing.PresetDash();
            presetDash1.Val = DocumentFormat.OpenXml.Drawing.PresetLineDashValues.Solid;
            
            DocumentFormat.OpenXml.Drawing.Miter miter1 = new DocumentFormat.OpenXml.Drawing.Miter();
            // Miter.Limit is in thousandths of a percent: 800000 is 800%, the length relative to
            // line width beyond which a sharp corner's mitre is cut off.
            miter1.Limit = 800000;
            // An outline's children must follow the schema order fill, dash, then join; the three
            // outlines all append them that way.
            outline1.Append(solidFill2);
            outline1.Append(presetDash1);
            outline1.Append(miter1);
            
            DocumentFormat.OpenXml.Drawing.Outline outline2 = new DocumentFormat.OpenXml.Drawing.Outline();
            // 12700 EMUs is one point, making this the middle-weight outline.
            outline2.Width = 12700;
            outline2.CapType = DocumentFormat.OpenXml.Drawing.LineCapValues.Flat;
            outline2.CompoundLineType = DocumentFormat.OpenXml.Drawing.CompoundLineValues.Single;
            outline2.Alignment = DocumentFormat.OpenXml.Drawing.PenAlignmentValues.Center;
            
            DocumentFormat.OpenXml.Drawing.SolidFill solidFill3 = new DocumentFormat.OpenXml.Drawing.SolidFill();
            DocumentFormat.OpenXml.Drawing.SchemeColor schemeColor9 = new DocumentFormat.OpenXml.Drawing.SchemeColor();
            schemeColor9.Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.PhColor;
            solidFill3.Append(schemeColor9);
            
            DocumentFormat.OpenXml.Drawing.PresetDash presetDash2 = new DocumentFormat.OpenXml.Drawing.PresetDash();
            presetDash2.Val = DocumentFormat.OpenXml.Drawing.PresetLineDashValues.Solid;
            
            DocumentFormat.OpenXml.Drawing.Miter miter2 = new DocumentFormat.OpenXml.Drawing.Miter();
            miter2.Limit = 800000;
            outline2.Append(solidFill3);
            outline2.Append(presetDash2);
            outline2.Append(miter2);
            
            DocumentFormat.OpenXml.Drawing.Outline outline3 = new DocumentFormat.OpenXml.Drawing.Outline();
            // 19050 EMUs is 1.5 points, the heaviest of the three outlines.
            outline3.Width = 19050;
            outline3.CapType = DocumentFormat.OpenXml.Drawing.LineCapValues.Flat;
            outline3.CompoundLineType = DocumentFormat.OpenXml.Drawing.CompoundLineValues.Single;
            outline3.Alignment = DocumentFormat.OpenXml.Drawing.PenAlignmentValues.Center;
            
            DocumentFormat.OpenXml.Drawing.SolidFill solidFill4 = new DocumentFormat.OpenXml.Drawing.SolidFill();
            DocumentFormat.OpenXml.Drawing.SchemeColor schemeColor10 = new DocumentFormat.OpenXml.Drawing.SchemeColor();
            schemeColor10.Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.PhColor;
            solidFill4.Append(schemeColor10);
            
            DocumentFormat.OpenXml.Drawing.PresetDash presetDash3 = new DocumentFormat.OpenXml.Drawing.PresetDash();
            presetDash3.Val = DocumentFormat.OpenXml.Drawing.PresetLineDashValues.Solid;
            
            DocumentFormat.OpenXml.Drawing.Miter miter3 = new DocumentFormat.OpenXml.Drawing.Miter();
            miter3.Limit = 800000;
            outline3.Append(solidFill4);
            outline3.Append(presetDash3);
            outline3.Append(miter3);
            // As with fills, the append order decides which outline a line-style reference of 1, 2
            // or 3 receives.
            lineStyleList1.Append(outline1);
            lineStyleList1.Append(outline2);
            lineStyleList1.Append(outline3);
            
            // The effect list also needs three entries; the first two carry no effects and only
            // the third adds a shadow.
            DocumentFormat.OpenXml.Drawing.EffectStyleList effectStyleList1 = new DocumentFormat.OpenXml.Drawing.EffectStyleList();
            
            DocumentFormat.OpenXml.Drawing.EffectStyle effectStyle1 = new DocumentFormat.OpenXml.Drawing.EffectStyle();
            
            // An effect style must contain an effect list (or an effect container), so an empty
            // EffectList is the way to express that the style applies no effect.
            DocumentFormat.OpenXml.Drawing.EffectList effectList1 = new DocumentFormat.OpenXml.Drawing.EffectList();
            effectStyle1.Append(effectList1);
            
            DocumentFormat.OpenXml.Drawing.EffectStyle effectStyle2 = new DocumentFormat.OpenXml.Drawing.EffectStyle();
            
            DocumentFormat.OpenXml.Drawing.EffectList effectList2 = new DocumentFormat.OpenXml.Drawing.EffectList();
            effectStyle2.Append(effectList2);
            
            DocumentFormat.OpenXml.Drawing.EffectStyle effectStyle3 = new DocumentFormat.OpenXml.Drawing.EffectStyle();
            
            DocumentFormat.OpenXml.Drawing.EffectList effectList3 = new DocumentFormat.OpenXml.Drawing.EffectList();
            
            DocumentFormat.OpenXml.Drawing.OuterShadow outerShadow1 = new DocumentFormat.OpenXml.Drawing.OuterShadow();
            // BlurRadius and Distance are in EMUs: 57150 is 4.5 points of blur and 19050 is 1.5
            // points of offset. Direction is in 60000ths of a degree, so 5400000 is 90 degrees,
            // which in DrawingML's clockwise coordinates points the shadow straight down.
            outerShadow1.BlurRadius = 57150;
            outerShadow1.Distance = 19050;
            outerShadow1.Direction = 5400000;
            outerShadow1.Alignment = DocumentFormat.OpenXml.Drawing.RectangleAlignmentValues.Center;
            // RotateWithShape set to false keeps the shadow pointing down even when the shape
            // itself is rotated.
            outerShadow1.RotateWithShape = false;
            
            DocumentFormat.OpenXml.Drawing.RgbColorModelHex rgbColorModelHex21 = new DocumentFormat.OpenXml.Drawing.RgbColorModelHex();
            // The shadow colour is a literal RGB value rather than the placeholder, so it does not
            // follow the colour of the referencing shape.
            rgbColorModelHex21.Val = "000000";
            
            DocumentFormat.OpenXml.Drawing.Alpha alpha1 = new DocumentFormat.OpenXml.Drawing.Alpha();
            // Alpha is opacity in thousandths of a percent: 63000 leaves the shadow 63% opaque,
            // that is 37% transparent.
            alpha1.Val = 63000;
            rgbColorModelHex21.Append(alpha1);
            outerShadow1.Append(rgbColorModelHex21);
            effectList3.Append(outerShadow1);
            effectStyle3.Append(effectList3);
            // The empty styles go first and the shadowed style last, so only effect reference
            // index 3 produces a visible shadow.
            effectStyleList1.Append(effectStyle1);
            effectStyleList1.Append(effectStyle2);
            effectStyleList1.Append(effectStyle3);
            
            // Background fills are reached through fill references of 1001 and above: 1001 selects
            // the first solid fill here, 1002 the tinted solid fill and 1003 the gradient.
            DocumentFormat.OpenXml.Drawing.BackgroundFillStyleList backgroundFillStyleList1 = new DocumentFormat.OpenXml.Drawing.BackgroundFillStyleList();
            
            DocumentFormat.OpenXml.Drawing.SolidFill solidFill5 = new DocumentFormat.OpenXml.Drawing.SolidFill();
            DocumentFormat.OpenXml.Drawing.SchemeColor schemeColor11 = new DocumentFormat.OpenXml.Drawing.SchemeColor();
            schemeColor11.Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.PhColor;
            solidFill5.Append(schemeColor11);
            
            DocumentFormat.OpenXml.Drawing.SolidFill solidFill6 = new DocumentFormat.OpenXml.Drawing.SolidFill();
            
            DocumentFormat.OpenXml.Drawing.SchemeColor schemeColor12 = new DocumentFormat.OpenXml.Drawing.SchemeColor();
            schemeColor12.Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.PhColor;
            
            DocumentFormat.OpenXml.Drawing.Tint tint5 = new DocumentFormat.OpenXml.Drawing.Tint();
            // Tint 95000 mixes 95% of the placeholder colour with 5% white, and
            // SaturationModulation 170000 then multiplies its saturation by 1.7, giving a lighter
            // but more saturated solid background.
            tint5.Val = 95000;
            DocumentFormat.OpenXml.Drawing.SaturationModulation saturationModulation7 = new DocumentFormat.OpenXml.Drawing.SaturationModulation();
            saturationModulation7.Val = 170000;
            schemeColor12.Append(tint5);
            schemeColor12.Append(saturationModulation7);
            solidFill6.Append(schemeColor12);
            
            DocumentFormat.OpenXml.Drawing.GradientFill gradientFill3 = new DocumentFormat.OpenXml.Drawing.GradientFill();
            gradientFill3.RotateWithShape = true;
            
            DocumentFormat.OpenXml.Drawing.GradientStopList gradientStopList3 = new DocumentFormat.OpenXml.Drawing.GradientStopList();
            
            DocumentFormat.OpenXml.Drawing.GradientStop gradientStop7 = new DocumentFormat.OpenXml.Drawing.GradientStop();
            gradientStop7.Position = 0;
            
            DocumentFormat.OpenXml.Drawing.SchemeColor schemeColor13 = new DocumentFormat.OpenXml.Drawing.SchemeColor();
            schemeColor13.Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.PhColor;
            
            // This stop applies four transforms in order: a 93% tint, 150% saturation, a 98% shade
            // and a 102% luminance scale; reordering the appends below can change the result.
            DocumentFormat.OpenXml.Drawing.Tint tint6 = new DocumentFormat.OpenXml.Drawing.Tint();
            tint6.Val = 93000;
            DocumentFormat.OpenXml.Drawing.SaturationModulation saturationModulation8 = new DocumentFormat.OpenXml.Drawing.SaturationModulation();
            saturationModulation8.Val = 150000;
            DocumentFormat.OpenXml.Drawing.Shade shade3 = new DocumentFormat.OpenXml.Drawing.Shade();
            shade3.Val = 98000;
            DocumentFormat.OpenXml.Drawing.LuminanceModulation luminanceModulation7 = new DocumentFormat.OpenXml.Drawing.LuminanceModulation();
            luminanceModulation7.Val = 102000;
            schemeColor13.Append(tint6);
            schemeColor13.Append(saturationModulation8);
            schemeColor13.Append(shade3);
            schemeColor13.Append(luminanceModulation7);
            gradientStop7.Append(schemeColor13);
            
            DocumentFormat.OpenXml.Drawing.GradientStop gradientStop8 = new DocumentFormat.OpenXml.Drawing.GradientStop();
            gradientStop8.Position = 50000;
            
            DocumentFormat.OpenXml.Drawing.SchemeColor schemeColor14 = new DocumentFormat.OpenXml.Drawing.SchemeColor();
            schemeColor14.Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.PhColor;
            
            // The midpoint stop uses the same four transforms with different strengths: a 98%
            // tint, 130% saturation, a 90% shade and a 103% luminance scale.
            DocumentFormat.OpenXml.Drawing.Tint tint7 = new DocumentFormat.OpenXml.Drawing.Tint();
            tint7.Val = 98000;
            DocumentFormat.OpenXml.Drawing.SaturationModulation saturationModulation9 = new DocumentFormat.OpenXml.Drawing.SaturationModulation();
            saturationModulation9.Val = 130000;
            DocumentFormat.OpenXml.Drawing.Shade shade4 = new DocumentFormat.OpenXml.Drawing.Shade();
            shade4.Val = 90000;
            DocumentFormat.OpenXml.Drawing.LuminanceModulation luminanceModulation8 = new DocumentFormat.OpenXml.Drawing.LuminanceModulation();
            luminanceModulation8.Val = 103000;
            schemeColor14.Append(tint7);
            schemeColor14.Append(saturationModulation9);
            schemeColor14.Append(shade4);
            schemeColor14.Append(luminanceModulation8);
            gradientStop8.Append(schemeColor14);
            
            DocumentFormat.OpenXml.Drawing.GradientStop gradientStop9 = new DocumentFormat.OpenXml.Drawing.GradientStop();
            gradientStop9.Position = 100000;
            
            DocumentFormat.OpenXml.Drawing.SchemeColor schemeColor15 = new DocumentFormat.OpenXml.Drawing.SchemeColor();
            schemeColor15.Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.PhColor;
            
            // The last stop only darkens and saturates: a 63% shade mixes in 37% black, and
            // saturation is multiplied by 1.2.
            DocumentFormat.OpenXml.Drawing.Shade shade5 = new DocumentFormat.OpenXml.Drawing.Shade();
            shade5.Val = 63000;
            DocumentFormat.OpenXml.Drawing.SaturationModulation saturationModulation10 = new DocumentFormat.OpenXml.Drawing.SaturationModulation();
            saturationModulation10.Val = 120000;
            schemeColor15.Append(shade5);
            schemeColor15.Append(saturationModulation10);
            gradientStop9.Append(schemeColor15);
            gradientStopList3.Append(gradientStop7);
            gradientStopList3.Append(gradientStop8);
            gradientStopList3.Append(gradientStop9);
            // The background gradient uses the same 90-degree, unscaled orientation as the two
            // gradients in the fill list.
            DocumentFormat.OpenXml.Drawing.LinearGradientFill linearGradientFill3 = new DocumentFormat.OpenXml.Drawing.LinearGradientFill();
            linearGradientFill3.Angle = 5400000;
            linearGradientFill3.Scaled = false;
            gradientFill3.Append(gradientStopList3);
            gradientFill3.Append(linearGradientFill3);
            backgroundFillStyleList1.Append(solidFill5);
            backgroundFillStyleList1.Append(solidFill6);
            backgroundFillStyleList1.Append(gradientFill3);
            // The four lists must be appended in this schema order: fills, lines, effects, then
            // background fills.
            formatScheme1.Append(fillStyleList1);
            formatScheme1.Append(lineStyleList1);
            formatScheme1.Append(effectStyleList1);
            formatScheme1.Append(backgroundFillStyleList1);
            // Colour, font and format schemes are appended in the order ThemeElements requires;
            // this is also the point where all three finished subtrees join the theme.
            themeElements1.Append(colorScheme1);
            themeElements1.Append(fontScheme1);
            themeElements1.Append(formatScheme1);
            // ThemeElements must be the first child of the theme; the optional children follow it
            // below.
            theme1.Append(themeElements1);
            
            // ObjectDefaults and ExtraColorSchemeList are appended empty, so the theme defines no
            // default shape, line or text styles and no alternative colour schemes.
            DocumentFormat.OpenXml.Drawing.ObjectDefaults objectDefaults1 = new DocumentFormat.OpenXml.Drawing.ObjectDefaults();
            
            DocumentFormat.OpenXml.Drawing.ExtraColorSchemeList extraColorSchemeList1 = new DocumentFormat.OpenXml.Drawing.ExtraColorSchemeList();
            
            // The extension list holds one extension whose content is the ThemeFamily element;
            // consumers that do not recognise an extension's Uri skip it, so the core theme above
            // does not depend on it.
            DocumentFormat.OpenXml.Drawing.OfficeStyleSheetExtensionList officeStyleSheetExtensionList1 = new DocumentFormat.OpenXml.Drawing.OfficeStyleSheetExtensionList();
            
            DocumentFormat.OpenXml.Drawing.OfficeStyleSheetExtension officeStyleSheetExtension1 = new DocumentFormat.OpenXml.Drawing.OfficeStyleSheetExtension();
            // The Uri names which kind of extension this is; it is a fixed literal that must stay
            // exactly as written for a consumer to recognise the ThemeFamily content.
            officeStyleSheetExtension1.Uri = "{05A4C25C-085E-4340-85A3-A5531E510DB2}";
            
            // ThemeFamily records a family name and two identifier strings; they are copied as
            // fixed literals and nothing else in this method reads them.
            DocumentFormat.OpenXml.Office2013.Theme.ThemeFamily themeFamily1 = new DocumentFormat.OpenXml.Office2013.Theme.ThemeFamily() { Name = "Office Theme", Id = "{62F939B6-93AF-4DB8-9C6B-D6C7DFDC589F}", Vid = "{4A3C46E8-61CC-4603-A589-7422A47A8E4A}" };
            // ThemeFamily lives in a different namespace from the DrawingML elements, so its
            // prefix is declared on the element itself for it to serialize as thm15:themeFamily.
            themeFamily1.AddNamespaceDeclaration("thm15", "http://schemas.microsoft.com/office/thememl/2012/main");
            officeStyleSheetExtension1.Append(themeFamily1);
            officeStyleSheetExtensionList1.Append(officeStyleSheetExtension1);
            // After ThemeElements the schema expects ObjectDefaults, then ExtraColorSchemeList,
            // then the extension list; appending them in this order keeps the theme valid.
            theme1.Append(objectDefaults1);
            theme1.Append(extraColorSchemeList1);
            theme1.Append(officeStyleSheetExtensionList1);
            // This assignment is the only step that touches the part: it sets the finished tree as
            // the part's root Theme element, replacing any earlier one, so every element must be
            // complete and in order by this point.
            themePart1.Theme = theme1;
        }
    }
}
