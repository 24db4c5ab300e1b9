// Stand-in for the native spreadsheet engine (Valnelin.Spreadsheet.Interface and the Module
// functions), which cannot be had here. It keeps the workbooks, sheets, styles and cells that the
// wrapper reads and writes as plain managed objects, each handed to the wrapper as a stable
// GCHandle pointer. A collection's handle is its owner's: Workbooks is the application, Worksheets,
// Sheets, Names and Styles are the workbook, Borders is the style. No configuration file is read.
namespace Valnelin.Spreadsheet.Interface {
  internal struct Application { }
  internal struct Workbooks { }
  internal struct Workbook { }
  internal struct Worksheets { }
  internal struct Worksheet { }
  internal struct Sheets { }
  internal struct Names { }
  internal struct Name { }
  internal struct Styles { }
  internal struct Style { }
  internal struct Borders { }
  internal struct Border { }
  internal struct Font { }
  internal struct Interior { }
  internal struct Range { }
}

namespace FenviTix {
  internal static unsafe class Module
  {
    // Fields
    private static int attached;

    // Nested Type
    internal class Node
    {
      private System.IntPtr handle;

      internal System.IntPtr Handle  {
        get { {
          if (handle == System.IntPtr.Zero) {
            handle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(this)); }
          return handle;
        }}
      }
    }

    internal class Application : Node
    {
      internal System.Collections.Generic.List<Workbook> Workbooks = new System.Collections.Generic.List<Workbook>();
    }

    internal class Workbook : Node
    {
      internal Application Application;
      internal System.Collections.Generic.List<Worksheet> Sheets = new System.Collections.Generic.List<Worksheet>();
      internal System.Collections.Generic.List<Name> Names = new System.Collections.Generic.List<Name>();
      internal System.Collections.Generic.List<Style> Styles = new System.Collections.Generic.List<Style>();

      internal Workbook(Application app)  {
        Application = app;
        Sheets.Add(new Worksheet(this));
        foreach (string name in new string[] { "Normal", "Comma", "Comma [0]", "Currency", "Currency [0]", "Percent" }) {
          Styles.Add(new Style(this, name)); }
      }
    }

    internal class Worksheet : Node
    {
      internal Workbook Workbook;
      internal System.Collections.Generic.Dictionary<(int, int), Format> Cells = new System.Collections.Generic.Dictionary<(int, int), Format>();

      internal Worksheet(Workbook wb)  {
        Workbook = wb;
      }
    }

    internal class Name : Node
    {
      internal Workbook Workbook;
    }

    // Alignment and protection, as a style and each cell keep them.
    internal class Format : Node
    {
      internal int HorizontalAlignment = (int) FenviTix.HorizontalAlignment.General;
      internal int VerticalAlignment = (int) FenviTix.VerticalAlignment.Bottom;
      internal int ReadingOrder = (int) FenviTix.ReadingOrder.Context;
      internal int Orientation = (int) FenviTix.Orientation.Horizontal;
      internal int IndentLevel;
      internal bool ShrinkToFit, WrapText, FormulaHidden;
      internal bool Locked = true;
    }

    internal class Style : Format
    {
      internal Workbook Workbook;
      internal string Name;
      internal bool IncludeAlignment = true, IncludeBorder = true, IncludeFont = true, IncludePatterns = true, IncludeNumber = true, IncludeProtection = true;
      internal Border[] Borders = { new Border(), new Border(), new Border(), new Border(), new Border(), new Border() };
      internal Font Font = new Font();
      internal Interior Interior = new Interior();

      internal Style(Workbook wb, string name)  {
        Workbook = wb;
        Name = name;
      }
    }

    internal class Border : Node
    {
      internal int Color = System.Drawing.Color.Black.ToArgb();
      internal int LineStyle = (int) FenviTix.LineStyle.None;
      internal int Weight = (int) BorderWeight.Thin;
    }

    internal class Font : Node
    {
      internal bool Bold, Italic, OutlineFont, Shadow, Strikethrough, Subscript, Superscript;
      internal int Size = 10;
      internal int Underline = (int) FenviTix.Underline.None;
      internal int Color = System.Drawing.Color.Black.ToArgb();
    }

    internal class Interior : Node
    {
      internal int Color = System.Drawing.Color.White.ToArgb();
      internal int Pattern = (int) FenviTix.Pattern.None;
      internal int PatternColor = System.Drawing.Color.Black.ToArgb();
    }

    internal class Range : Node
    {
      internal Worksheet Worksheet;
      internal int Row, Column, Width, Height;

      // The top-left cell, or a new style's defaults where that cell was never set.
      internal Format First  {
        get { {
          Format cell;
          return Worksheet.Cells.TryGetValue((Row, Column), out cell) ? cell : new Format();
        }}
      }

      internal void Each(System.Action<Format> set)  {
        for (int row = Row; row < Row + Height; row++) {
          for (int column = Column; column < Column + Width; column++) {
            Format cell;
            if (!Worksheet.Cells.TryGetValue((row, column), out cell)) {
              cell = Worksheet.Cells[(row, column)] = new Format(); }
            set(cell);
          } }
      }
    }

    // Method
    private static T* Pointer<T>(Node node) where T : unmanaged { return (T*) node.Handle; }
    private static N Target<N>(void* p) where N : Node { return (N) System.Runtime.InteropServices.GCHandle.FromIntPtr((System.IntPtr) p).Target; }

    // Runtime start and end
    internal static int __crt_dll_initialize() { attached++; return 1; }
    internal static int __crt_dll_terminate()  {
      if (attached == 0) {
        return 0; }
      attached--;
      return 1;
    }

    // Application and Workbooks
    internal static Valnelin.Spreadsheet.Interface.Application* CreateApplication(string configFile) { return Pointer<Valnelin.Spreadsheet.Interface.Application>(new Application()); }
    internal static Valnelin.Spreadsheet.Interface.Workbooks* GetApplicationWorkbooks(Valnelin.Spreadsheet.Interface.Application* p) { return (Valnelin.Spreadsheet.Interface.Workbooks*) p; }
    internal static int GetWorkbooksCount(Valnelin.Spreadsheet.Interface.Workbooks* p) { return Target<Application>(p).Workbooks.Count; }
    internal static Valnelin.Spreadsheet.Interface.Workbook* GetWorkbooksItem(Valnelin.Spreadsheet.Interface.Workbooks* p, int index) { return Pointer<Valnelin.Spreadsheet.Interface.Workbook>(Target<Application>(p).Workbooks[index]); }
    internal static Valnelin.Spreadsheet.Interface.Workbook* AddWorkbook(Valnelin.Spreadsheet.Interface.Workbooks* p)  {
      Application app = Target<Application>(p);
      Workbook wb = new Workbook(app);
      app.Workbooks.Add(wb);
      return Pointer<Valnelin.Spreadsheet.Interface.Workbook>(wb);
    }
    internal static void CloseWorkbooks(Valnelin.Spreadsheet.Interface.Workbooks* p) { Target<Application>(p).Workbooks.Clear(); }

    // Workbook
    internal static void CloseWorkbook(Valnelin.Spreadsheet.Interface.Workbook* p) { Workbook wb = Target<Workbook>(p); wb.Application.Workbooks.Remove(wb); }
    internal static int GetWorkbookIndex(Valnelin.Spreadsheet.Interface.Workbook* p) { Workbook wb = Target<Workbook>(p); return wb.Application.Workbooks.IndexOf(wb); }
    internal static Valnelin.Spreadsheet.Interface.Worksheets* GetWorkbookWorksheets(Valnelin.Spreadsheet.Interface.Workbook* p) { return (Valnelin.Spreadsheet.Interface.Worksheets*) p; }
    internal static Valnelin.Spreadsheet.Interface.Sheets* GetWorkbookSheets(Valnelin.Spreadsheet.Interface.Workbook* p) { return (Valnelin.Spreadsheet.Interface.Sheets*) p; }
    internal static Valnelin.Spreadsheet.Interface.Names* GetWorkbookNames(Valnelin.Spreadsheet.Interface.Workbook* p) { return (Valnelin.Spreadsheet.Interface.Names*) p; }
    internal static Valnelin.Spreadsheet.Interface.Styles* GetWorkbookStyles(Valnelin.Spreadsheet.Interface.Workbook* p) { return (Valnelin.Spreadsheet.Interface.Styles*) p; }

    // Worksheets and Sheets: two views of the workbook's one list of sheets
    internal static int GetWorksheetsCount(Valnelin.Spreadsheet.Interface.Worksheets* p) { return Target<Workbook>(p).Sheets.Count; }
    internal static int GetSheetsCount(Valnelin.Spreadsheet.Interface.Sheets* p) { return Target<Workbook>(p).Sheets.Count; }
    internal static Valnelin.Spreadsheet.Interface.Worksheet* GetWorksheetsItem(Valnelin.Spreadsheet.Interface.Worksheets* p, int index) { return Pointer<Valnelin.Spreadsheet.Interface.Worksheet>(Target<Workbook>(p).Sheets[index]); }
    internal static Valnelin.Spreadsheet.Interface.Worksheet* GetSheetsItem(Valnelin.Spreadsheet.Interface.Sheets* p, int index) { return GetWorksheetsItem((Valnelin.Spreadsheet.Interface.Worksheets*) p, index); }
    internal static void AddSheets(Valnelin.Spreadsheet.Interface.Sheets* p, int before, int after, int count) { AddWorksheets((Valnelin.Spreadsheet.Interface.Worksheets*) p, before, after, count); }
    internal static void AddWorksheets(Valnelin.Spreadsheet.Interface.Worksheets* p, int before, int after, int count)  {
      Workbook wb = Target<Workbook>(p);
      if (before < 0 || before > wb.Sheets.Count) {
        throw new System.ArgumentOutOfRangeException("before"); }
      for (int i = 0; i < count; i++) {
        wb.Sheets.Insert(before, new Worksheet(wb)); }
    }

    // Worksheet
    internal static int GetWorksheetIndex(Valnelin.Spreadsheet.Interface.Worksheet* p) { Worksheet ws = Target<Worksheet>(p); return ws.Workbook.Sheets.IndexOf(ws); }
    internal static void DeleteWorksheet(Valnelin.Spreadsheet.Interface.Worksheet* p) { Worksheet ws = Target<Worksheet>(p); ws.Workbook.Sheets.Remove(ws); }
    internal static Valnelin.Spreadsheet.Interface.Range* GetWorksheetRange(Valnelin.Spreadsheet.Interface.Worksheet* p, int row, int column, int width, int height)  {
      if (width < 1 || height < 1) {
        throw new System.ArgumentOutOfRangeException(width < 1 ? "width" : "height"); }
      return Pointer<Valnelin.Spreadsheet.Interface.Range>(new Range { Worksheet = Target<Worksheet>(p), Row = row, Column = column, Width = width, Height = height });
    }

    // Names and Name
    internal static int GetNamesCount(Valnelin.Spreadsheet.Interface.Names* p) { return Target<Workbook>(p).Names.Count; }
    internal static Valnelin.Spreadsheet.Interface.Name* GetNamesItem(Valnelin.Spreadsheet.Interface.Names* p, int index) { return Pointer<Valnelin.Spreadsheet.Interface.Name>(Target<Workbook>(p).Names[index]); }
    internal static int GetNameIndex(Valnelin.Spreadsheet.Interface.Name* p) { Name n = Target<Name>(p); return n.Workbook.Names.IndexOf(n); }

    // Styles
    internal static int GetStylesCount(Valnelin.Spreadsheet.Interface.Styles* p) { return Target<Workbook>(p).Styles.Count; }
    internal static Valnelin.Spreadsheet.Interface.Style* GetStylesItem(Valnelin.Spreadsheet.Interface.Styles* p, int index) { return Pointer<Valnelin.Spreadsheet.Interface.Style>(Target<Workbook>(p).Styles[index]); }
    internal static void DeleteStyle(Valnelin.Spreadsheet.Interface.Style* p) { Style s = Target<Style>(p); s.Workbook.Styles.Remove(s); }

    // Style
    internal static bool StyleIncludeAlignment(Valnelin.Spreadsheet.Interface.Style* p) { return Target<Style>(p).IncludeAlignment; }
    internal static void StyleIncludeAlignment(Valnelin.Spreadsheet.Interface.Style* p, bool value) { Target<Style>(p).IncludeAlignment = value; }
    internal static bool StyleIncludeBorder(Valnelin.Spreadsheet.Interface.Style* p) { return Target<Style>(p).IncludeBorder; }
    internal static void StyleIncludeBorder(Valnelin.Spreadsheet.Interface.Style* p, bool value) { Target<Style>(p).IncludeBorder = value; }
    internal static bool StyleIncludeFont(Valnelin.Spreadsheet.Interface.Style* p) { return Target<Style>(p).IncludeFont; }
    internal static void StyleIncludeFont(Valnelin.Spreadsheet.Interface.Style* p, bool value) { Target<Style>(p).IncludeFont = value; }
    internal static bool StyleIncludePatterns(Valnelin.Spreadsheet.Interface.Style* p) { return Target<Style>(p).IncludePatterns; }
    internal static void StyleIncludePatterns(Valnelin.Spreadsheet.Interface.Style* p, bool value) { Target<Style>(p).IncludePatterns = value; }
    internal static bool StyleIncludeNumber(Valnelin.Spreadsheet.Interface.Style* p) { return Target<Style>(p).IncludeNumber; }
    internal static void StyleIncludeNumber(Valnelin.Spreadsheet.Interface.Style* p, bool value) { Target<Style>(p).IncludeNumber = value; }
    internal static bool StyleIncludeProtection(Valnelin.Spreadsheet.Interface.Style* p) { return Target<Style>(p).IncludeProtection; }
    internal static void StyleIncludeProtection(Valnelin.Spreadsheet.Interface.Style* p, bool value) { Target<Style>(p).IncludeProtection = value; }
    internal static int GetStyleHorizontalAlignment(Valnelin.Spreadsheet.Interface.Style* p) { return Target<Style>(p).HorizontalAlignment; }
    internal static void SetStyleHorizontalAlignment(Valnelin.Spreadsheet.Interface.Style* p, int value) { Target<Style>(p).HorizontalAlignment = value; }
    internal static int GetStyleVerticalAlignment(Valnelin.Spreadsheet.Interface.Style* p) { return Target<Style>(p).VerticalAlignment; }
    internal static void SetStyleVerticalAlignment(Valnelin.Spreadsheet.Interface.Style* p, int value) { Target<Style>(p).VerticalAlignment = value; }
    internal static int GetStyleReadingOrder(Valnelin.Spreadsheet.Interface.Style* p) { return Target<Style>(p).ReadingOrder; }
    internal static void SetStyleReadingOrder(Valnelin.Spreadsheet.Interface.Style* p, int value) { Target<Style>(p).ReadingOrder = value; }
    internal static int StyleOrientation(Valnelin.Spreadsheet.Interface.Style* p) { return Target<Style>(p).Orientation; }
    internal static void StyleOrientation(Valnelin.Spreadsheet.Interface.Style* p, int value) { Target<Style>(p).Orientation = value; }
    internal static int StyleIndentLevel(Valnelin.Spreadsheet.Interface.Style* p) { return Target<Style>(p).IndentLevel; }
    internal static void StyleIndentLevel(Valnelin.Spreadsheet.Interface.Style* p, int value) { Target<Style>(p).IndentLevel = value; }
    internal static bool StyleShrinkToFit(Valnelin.Spreadsheet.Interface.Style* p) { return Target<Style>(p).ShrinkToFit; }
    internal static void StyleShrinkToFit(Valnelin.Spreadsheet.Interface.Style* p, bool value) { Target<Style>(p).ShrinkToFit = value; }
    internal static bool StyleWrapText(Valnelin.Spreadsheet.Interface.Style* p) { return Target<Style>(p).WrapText; }
    internal static void StyleWrapText(Valnelin.Spreadsheet.Interface.Style* p, bool value) { Target<Style>(p).WrapText = value; }
    internal static bool StyleFormulaHidden(Valnelin.Spreadsheet.Interface.Style* p) { return Target<Style>(p).FormulaHidden; }
    internal static void StyleFormulaHidden(Valnelin.Spreadsheet.Interface.Style* p, bool value) { Target<Style>(p).FormulaHidden = value; }
    internal static bool StyleLocked(Valnelin.Spreadsheet.Interface.Style* p) { return Target<Style>(p).Locked; }
    internal static void StyleLocked(Valnelin.Spreadsheet.Interface.Style* p, bool value) { Target<Style>(p).Locked = value; }
    internal static Valnelin.Spreadsheet.Interface.Borders* GetStyleBorders(Valnelin.Spreadsheet.Interface.Style* p) { return (Valnelin.Spreadsheet.Interface.Borders*) p; }
    internal static Valnelin.Spreadsheet.Interface.Font* GetStyleFont(Valnelin.Spreadsheet.Interface.Style* p) { return Pointer<Valnelin.Spreadsheet.Interface.Font>(Target<Style>(p).Font); }
    internal static Valnelin.Spreadsheet.Interface.Interior* GetStyleInterior(Valnelin.Spreadsheet.Interface.Style* p) { return Pointer<Valnelin.Spreadsheet.Interface.Interior>(Target<Style>(p).Interior); }

    // Borders and Border
    internal static Valnelin.Spreadsheet.Interface.Border* GetBordersItem(Valnelin.Spreadsheet.Interface.Borders* p, int index)  {
      if (index < (int) BordersIndex.DiagonalDown || index > (int) BordersIndex.EdgeRight) {
        throw new System.ArgumentOutOfRangeException("index"); }
      return Pointer<Valnelin.Spreadsheet.Interface.Border>(Target<Style>(p).Borders[index - (int) BordersIndex.DiagonalDown]);
    }
    internal static int BorderColor(Valnelin.Spreadsheet.Interface.Border* p) { return Target<Border>(p).Color; }
    internal static void BorderColor(Valnelin.Spreadsheet.Interface.Border* p, int value) { Target<Border>(p).Color = value; }
    internal static int GetBorderLineStyle(Valnelin.Spreadsheet.Interface.Border* p) { return Target<Border>(p).LineStyle; }
    internal static void SetBorderLineStyle(Valnelin.Spreadsheet.Interface.Border* p, int value) { Target<Border>(p).LineStyle = value; }
    internal static int GetBorderWeight(Valnelin.Spreadsheet.Interface.Border* p) { return Target<Border>(p).Weight; }
    internal static void SetBorderWeight(Valnelin.Spreadsheet.Interface.Border* p, int value) { Target<Border>(p).Weight = value; }

    // Font
    internal static bool FontBold(Valnelin.Spreadsheet.Interface.Font* p) { return Target<Font>(p).Bold; }
    internal static void FontBold(Valnelin.Spreadsheet.Interface.Font* p, bool value) { Target<Font>(p).Bold = value; }
    internal static bool FontItalic(Valnelin.Spreadsheet.Interface.Font* p) { return Target<Font>(p).Italic; }
    internal static void FontItalic(Valnelin.Spreadsheet.Interface.Font* p, bool value) { Target<Font>(p).Italic = value; }
    internal static bool FontOutlineFont(Valnelin.Spreadsheet.Interface.Font* p) { return Target<Font>(p).OutlineFont; }
    internal static void FontOutlineFont(Valnelin.Spreadsheet.Interface.Font* p, bool value) { Target<Font>(p).OutlineFont = value; }
    internal static bool FontShadow(Valnelin.Spreadsheet.Interface.Font* p) { return Target<Font>(p).Shadow; }
    internal static void FontShadow(Valnelin.Spreadsheet.Interface.Font* p, bool value) { Target<Font>(p).Shadow = value; }
    internal static bool FontStrikethrough(Valnelin.Spreadsheet.Interface.Font* p) { return Target<Font>(p).Strikethrough; }
    internal static void FontStrikethrough(Valnelin.Spreadsheet.Interface.Font* p, bool value) { Target<Font>(p).Strikethrough = value; }
    internal static bool FontSubscript(Valnelin.Spreadsheet.Interface.Font* p) { return Target<Font>(p).Subscript; }
    internal static void FontSubscript(Valnelin.Spreadsheet.Interface.Font* p, bool value) { Target<Font>(p).Subscript = value; }
    internal static bool FontSuperscript(Valnelin.Spreadsheet.Interface.Font* p) { return Target<Font>(p).Superscript; }
    internal static void FontSuperscript(Valnelin.Spreadsheet.Interface.Font* p, bool value) { Target<Font>(p).Superscript = value; }
    internal static int FontSize(Valnelin.Spreadsheet.Interface.Font* p) { return Target<Font>(p).Size; }
    internal static void FontSize(Valnelin.Spreadsheet.Interface.Font* p, int value) { Target<Font>(p).Size = value; }
    internal static int FontColor(Valnelin.Spreadsheet.Interface.Font* p) { return Target<Font>(p).Color; }
    internal static void FontColor(Valnelin.Spreadsheet.Interface.Font* p, int value) { Target<Font>(p).Color = value; }
    internal static int GetFontUnderline(Valnelin.Spreadsheet.Interface.Font* p) { return Target<Font>(p).Underline; }
    internal static void SetFontUnderline(Valnelin.Spreadsheet.Interface.Font* p, int value) { Target<Font>(p).Underline = value; }

    // Interior
    internal static int InteriorColor(Valnelin.Spreadsheet.Interface.Interior* p) { return Target<Interior>(p).Color; }
    internal static void InteriorColor(Valnelin.Spreadsheet.Interface.Interior* p, int value) { Target<Interior>(p).Color = value; }
    internal static int GetInteriorPattern(Valnelin.Spreadsheet.Interface.Interior* p) { return Target<Interior>(p).Pattern; }
    internal static void SetInteriorPattern(Valnelin.Spreadsheet.Interface.Interior* p, int value) { Target<Interior>(p).Pattern = value; }
    internal static int InteriorPatternColor(Valnelin.Spreadsheet.Interface.Interior* p) { return Target<Interior>(p).PatternColor; }
    internal static void InteriorPatternColor(Valnelin.Spreadsheet.Interface.Interior* p, int value) { Target<Interior>(p).PatternColor = value; }

    // Range: reads give the top-left cell, writes go to every cell
    internal static int GetRangeRow(Valnelin.Spreadsheet.Interface.Range* p) { return Target<Range>(p).Row; }
    internal static int GetRangeColumn(Valnelin.Spreadsheet.Interface.Range* p) { return Target<Range>(p).Column; }
    internal static int GetRangeWidth(Valnelin.Spreadsheet.Interface.Range* p) { return Target<Range>(p).Width; }
    internal static int GetRangeHeight(Valnelin.Spreadsheet.Interface.Range* p) { return Target<Range>(p).Height; }
    internal static int GetRangeHorizontalAlignment(Valnelin.Spreadsheet.Interface.Range* p) { return Target<Range>(p).First.HorizontalAlignment; }
    internal static void SetRangeHorizontalAlignment(Valnelin.Spreadsheet.Interface.Range* p, int value) { Target<Range>(p).Each(cell => cell.HorizontalAlignment = value); }
    internal static int GetRangeVerticalAlignment(Valnelin.Spreadsheet.Interface.Range* p) { return Target<Range>(p).First.VerticalAlignment; }
    internal static void SetRangeVerticalAlignment(Valnelin.Spreadsheet.Interface.Range* p, int value) { Target<Range>(p).Each(cell => cell.VerticalAlignment = value); }
    internal static int GetRangeReadingOrder(Valnelin.Spreadsheet.Interface.Range* p) { return Target<Range>(p).First.ReadingOrder; }
    internal static void SetRangeReadingOrder(Valnelin.Spreadsheet.Interface.Range* p, int value) { Target<Range>(p).Each(cell => cell.ReadingOrder = value); }
    internal static int RangeOrientation(Valnelin.Spreadsheet.Interface.Range* p) { return Target<Range>(p).First.Orientation; }
    internal static void RangeOrientation(Valnelin.Spreadsheet.Interface.Range* p, int value) { Target<Range>(p).Each(cell => cell.Orientation = value); }
    internal static int RangeIndentLevel(Valnelin.Spreadsheet.Interface.Range* p) { return Target<Range>(p).First.IndentLevel; }
    internal static void RangeIndentLevel(Valnelin.Spreadsheet.Interface.Range* p, int value) { Target<Range>(p).Each(cell => cell.IndentLevel = value); }
    internal static bool RangeShrinkToFit(Valnelin.Spreadsheet.Interface.Range* p) { return Target<Range>(p).First.ShrinkToFit; }
    internal static void RangeShrinkToFit(Valnelin.Spreadsheet.Interface.Range* p, bool value) { Target<Range>(p).Each(cell => cell.ShrinkToFit = value); }
    internal static bool RangeWrapText(Valnelin.Spreadsheet.Interface.Range* p) { return Target<Range>(p).First.WrapText; }
    internal static void RangeWrapText(Valnelin.Spreadsheet.Interface.Range* p, bool value) { Target<Range>(p).Each(cell => cell.WrapText = value); }
    internal static bool RangeFormulaHidden(Valnelin.Spreadsheet.Interface.Range* p) { return Target<Range>(p).First.FormulaHidden; }
    internal static void RangeFormulaHidden(Valnelin.Spreadsheet.Interface.Range* p, bool value) { Target<Range>(p).Each(cell => cell.FormulaHidden = value); }
    internal static bool RangeLocked(Valnelin.Spreadsheet.Interface.Range* p) { return Target<Range>(p).First.Locked; }
    internal static void RangeLocked(Valnelin.Spreadsheet.Interface.Range* p, bool value) { Target<Range>(p).Each(cell => cell.Locked = value); }
  }
}
