/*
 * Exercises the FenviTix wrapper over the in-memory Module engine, one fresh workbook per test,
 * and asserts what each wrapper call reads back. Every test except the licence and start/end
 * checks gets its workbook from NewWorkbook. The Items helper turns any enumerator into a list, so
 * tests can compare positions and count members. Most tests set values through one wrapper object
 * and then fetch the same item again from its collection, so the asserts show that the values are
 * kept by the engine and not by the object that set them.
 */
namespace FenviTix.Tests {
  public class WrapperTests
  {
    // Tests begin behind the licence check: the Application is made without its constructor and
    // given an engine of its own.
    private static unsafe Workbook NewWorkbook()  {
      // GetUninitializedObject runs no constructor and no field initialisers, so every field stays
      // at its default except engine, which the next line sets.
      Application app = (Application) System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(Application));
      app.engine = Module.CreateApplication(null);
      // A workbook built by the Module starts with one worksheet and six styles, which later tests
      // take as their starting counts.
      return app.Workbooks.Add();
    }

    /// <summary>
    /// Drains the enumerator from its current position and casts each Current to T. A cast to the
    /// wrong type throws InvalidCastException. The enumerator is left at its end, so a second call
    /// on it yields an empty list.
    /// </summary>
    private static System.Collections.Generic.List<T> Items<T>(System.Collections.IEnumerator e)  {
      System.Collections.Generic.List<T> items = new System.Collections.Generic.List<T>();
      while (e.MoveNext()) {
        items.Add((T) e.Current); }
      return items;
    }

    [Xunit.Fact]
    public void ApplicationIsRefusedWithoutLicence()  {
      // Both constructors are expected to be refused, which is why NewWorkbook avoids them.
      Xunit.Assert.Throws<System.ComponentModel.LicenseException>(() => new Application());
      Xunit.Assert.Throws<System.ComponentModel.LicenseException>(() => new Application("config.xml"));
    }

    [Xunit.Fact]
    public void ManagedWrapperStartsAndEnds()  {
      Xunit.Assert.True(ManagedWrapper.Initialize());
      Xunit.Assert.True(ManagedWrapper.Terminate());
      // One Initialize is balanced by one Terminate, so the extra Terminate is expected to report
      // failure.
      Xunit.Assert.False(ManagedWrapper.Terminate());
    }

    [Xunit.Fact]
    public void WorkbooksAddCountIndexEnumerateAndClose()  {
      // The workbook from NewWorkbook already counts, so one more Add gives a count of 2, and the
      // new workbook sits at index 1.
      Workbooks wbs = NewWorkbook().Application.Workbooks;
      Workbook second = wbs.Add();
      Xunit.Assert.Equal(2, wbs.Count);
      Xunit.Assert.Equal(1, second.Index);
      System.Collections.IEnumerator e = wbs.GetEnumerator();
      // Current before the first MoveNext is expected to throw.
      Xunit.Assert.Throws<System.InvalidOperationException>(() => e.Current);
      Xunit.Assert.Equal(new[] { 0, 1 }, Items<Workbook>(e).ConvertAll(wb => wb.Index));
      wbs[0].Close();
      // Closing the first workbook shifts the second down from index 1 to 0.
      Xunit.Assert.Equal(0, second.Index);
      second.Close();
      // A closed workbook is no longer in the list, so its index reads -1, as List.IndexOf gives
      // for a missing item.
      Xunit.Assert.Equal(-1, second.Index);
      wbs.Add();
      wbs.Add();
      wbs.Close();
      Xunit.Assert.Equal(0, wbs.Count);
    }

    [Xunit.Fact]
    public void WorksheetsAddAtPositionIndexEnumerateAndDelete()  {
      Worksheets wss = NewWorkbook().Worksheets;
      Worksheet first = wss[0];
      // Both new sheets are inserted at position 0, one after the other, so the original sheet
      // moves from 0 to 2 and the count goes from 1 to 3.
      wss.Add(0, 2);
      Xunit.Assert.Equal(3, wss.Count);
      Xunit.Assert.Equal(2, first.Index);
      // Adding at position Count appends, giving positions 0 through 3.
      wss.Add(wss.Count, 1);
      Xunit.Assert.Equal(new[] { 0, 1, 2, 3 }, Items<Worksheet>(wss.GetEnumerator()).ConvertAll(ws => ws.Index));
      first.Delete();
      Xunit.Assert.Equal(-1, first.Index);
      Xunit.Assert.Equal(3, wss.Count);
      // After the delete there are 3 sheets, so position 4 is past the end, -1 is below 0, and
      // item 3 does not exist.
      Xunit.Assert.Throws<System.ArgumentOutOfRangeException>(() => wss.Add(4, 1));
      Xunit.Assert.Throws<System.ArgumentOutOfRangeException>(() => wss.Add(-1, 1));
      Xunit.Assert.Throws<System.ArgumentOutOfRangeException>(() => wss[3]);
    }

    [Xunit.Fact]
    public void SheetsAreTheSameSheetsAsWorksheets()  {
      Workbook wb = NewWorkbook();
      // Two sheets are inserted at position 1 of a one-sheet workbook; the Worksheets count also
      // shows 3, because both views read one list.
      wb.Sheets.Add(1, 2);
      Xunit.Assert.Equal(3, wb.Worksheets.Count);
      Worksheet sheet = wb.Sheets[2];
      Xunit.Assert.Same(wb, sheet.Parent.Parent);
      sheet.Delete();
      Xunit.Assert.Equal(2, wb.Sheets.Count);
      Xunit.Assert.Equal(2, Items<Worksheet>(wb.Sheets.GetEnumerator()).Count);
      // Two sheets remain, so position 3 is past the end.
      Xunit.Assert.Throws<System.ArgumentOutOfRangeException>(() => wb.Sheets.Add(3, 1));
    }

    [Xunit.Fact]
    public void NamesOfANewWorkbookAreEmpty()  {
      Names names = NewWorkbook().Names;
      Xunit.Assert.Equal(0, names.Count);
      Xunit.Assert.False(names.GetEnumerator().MoveNext());
      Xunit.Assert.Throws<System.ArgumentOutOfRangeException>(() => names[0]);
    }

    [Xunit.Fact]
    public void StylesCountEnumerateAndDelete()  {
      Styles styles = NewWorkbook().Styles;
      Xunit.Assert.Equal(6, styles.Count);
      System.Collections.Generic.List<Style> all = Items<Style>(styles.GetEnumerator());
      // all[0] is the first style; all[1] is then deleted, so styles[1] becomes what was the third
      // style and still has its default WrapText.
      all[0].WrapText = true;
      all[1].Delete();
      Xunit.Assert.Equal(5, styles.Count);
      Xunit.Assert.True(styles[0].WrapText);
      Xunit.Assert.False(styles[1].WrapText);
    }

    [Xunit.Fact]
    public void StyleAlignmentAndProtection()  {
      Workbook wb = NewWorkbook();
      Style style = wb.Styles[0];
      // Every Include flag starts true; only IncludeNumber is cleared below, and IncludeFont is
      // checked to stay true.
      Xunit.Assert.True(style.IncludeAlignment && style.IncludeBorder && style.IncludeFont && style.IncludePatterns && style.IncludeNumber && style.IncludeProtection);
      Xunit.Assert.Equal(HorizontalAlignment.General, style.HorizontalAlignment);
      Xunit.Assert.Equal(VerticalAlignment.Bottom, style.VerticalAlignment);
      Xunit.Assert.Equal(ReadingOrder.Context, style.ReadingOrder);
      Xunit.Assert.Equal(Orientation.Horizontal, style.Orientation);
      Xunit.Assert.True(style.Locked);
      style.IncludeNumber = false;
      style.HorizontalAlignment = HorizontalAlignment.Center;
      style.VerticalAlignment = VerticalAlignment.Top;
      style.ReadingOrder = ReadingOrder.RTL;
      style.Orientation = Orientation.Upward;
      style.IndentLevel = 3;
      style.ShrinkToFit = true;
      style.FormulaHidden = true;
      style.Locked = false;
      // The style is fetched again so that the asserts read stored values and not the object that
      // was just written to.
      Style again = wb.Styles[0];
      Xunit.Assert.False(again.IncludeNumber);
      Xunit.Assert.True(again.IncludeFont);
      Xunit.Assert.Equal(HorizontalAlignment.Center, again.HorizontalAlignment);
      Xunit.Assert.Equal(VerticalAlignment.Top, again.VerticalAlignment);
      Xunit.Assert.Equal(ReadingOrder.RTL, again.ReadingOrder);
      Xunit.Assert.Equal(Orientation.Upward, again.Orientation);
      Xunit.Assert.Equal(3, again.IndentLevel);
      // WrapText is never set in this test, so it keeps its default of false.
      Xunit.Assert.True(again.ShrinkToFit && again.FormulaHidden && !again.WrapText);
      Xunit.Assert.False(again.Locked);
    }

    [Xunit.Fact]
    public void StyleHasSixBordersOfItsOwn()  {
      Workbook wb = NewWorkbook();
      Borders borders = wb.Styles[0].Borders;
      System.Collections.Generic.List<Border> all = Items<Border>(borders.GetEnumerator());
      Xunit.Assert.Equal(6, all.Count);
      Xunit.Assert.Equal(System.Drawing.Color.Black.ToArgb(), all[0].Color.ToArgb());
      Xunit.Assert.Equal(LineStyle.None, all[0].LineStyle);
      Xunit.Assert.Equal(BorderWeight.Thin, all[0].Weight);
      borders[BordersIndex.EdgeTop].Color = System.Drawing.Color.Red;
      borders[BordersIndex.EdgeTop].LineStyle = LineStyle.Dash;
      borders[BordersIndex.EdgeTop].Weight = BorderWeight.Medium;
      // EdgeTop is expected to be the fourth border in enumeration order, so the writes made
      // through the indexer show up in all[3].
      Xunit.Assert.Equal(System.Drawing.Color.Red.ToArgb(), all[3].Color.ToArgb());
      Xunit.Assert.Equal(LineStyle.Dash, all[3].LineStyle);
      Xunit.Assert.Equal(BorderWeight.Medium, all[3].Weight);
      // Each style holds its own borders, so the change to style 0 leaves style 1 at
      // LineStyle.None.
      Xunit.Assert.Equal(LineStyle.None, wb.Styles[1].Borders[BordersIndex.EdgeTop].LineStyle);
      Xunit.Assert.Equal(LineStyle.None, borders[BordersIndex.EdgeBottom].LineStyle);
      // Indexes 4 and 11 are expected to fall outside DiagonalDown through EdgeRight and throw.
      Xunit.Assert.Throws<System.ArgumentOutOfRangeException>(() => borders[(BordersIndex) 4]);
      Xunit.Assert.Throws<System.ArgumentOutOfRangeException>(() => borders[(BordersIndex) 11]);
    }

    [Xunit.Fact]
    public void StyleFont()  {
      Workbook wb = NewWorkbook();
      Font font = wb.Styles[0].Font;
      Xunit.Assert.Equal(10, font.Size);
      Xunit.Assert.Equal(Underline.None, font.Underline);
      Xunit.Assert.Equal(System.Drawing.Color.Black.ToArgb(), font.Color.ToArgb());
      Xunit.Assert.False(font.Bold || font.Italic || font.OutlineFont || font.Shadow || font.Strikethrough || font.Subscript || font.Superscript);
      font.Bold = font.Italic = font.OutlineFont = font.Shadow = font.Strikethrough = font.Subscript = font.Superscript = true;
      font.Size = 14;
      font.Underline = Underline.Double;
      font.Color = System.Drawing.Color.Blue;
      Font again = wb.Styles[0].Font;
      Xunit.Assert.True(again.Bold && again.Italic && again.OutlineFont && again.Shadow && again.Strikethrough && again.Subscript && again.Superscript);
      Xunit.Assert.Equal(14, again.Size);
      Xunit.Assert.Equal(Underline.Double, again.Underline);
      Xunit.Assert.Equal(System.Drawing.Color.Blue.ToArgb(), again.Color.ToArgb());
      // Style 1's font is a separate object and keeps the default size of 10.
      Xunit.Assert.Equal(10, wb.Styles[1].Font.Size);
    }

    [Xunit.Fact]
    public void StyleInterior()  {
      Workbook wb = NewWorkbook();
      Interior interior = wb.Styles[0].Interior;
      Xunit.Assert.Equal(System.Drawing.Color.White.ToArgb(), interior.Color.ToArgb());
      Xunit.Assert.Equal(Pattern.None, interior.Pattern);
      Xunit.Assert.Equal(System.Drawing.Color.Black.ToArgb(), interior.PatternColor.ToArgb());
      interior.Color = System.Drawing.Color.Yellow;
      interior.Pattern = Pattern.Grid;
      interior.PatternColor = System.Drawing.Color.Green;
      Interior again = wb.Styles[0].Interior;
      Xunit.Assert.Equal(System.Drawing.Color.Yellow.ToArgb(), again.Color.ToArgb());
      Xunit.Assert.Equal(Pattern.Grid, again.Pattern);
      Xunit.Assert.Equal(System.Drawing.Color.Green.ToArgb(), again.PatternColor.ToArgb());
      again.Pattern = Pattern.Down;
      // Down and LightDown are expected to be distinct patterns, so setting one does not read back
      // as the other.
      Xunit.Assert.NotEqual(Pattern.LightDown, wb.Styles[0].Interior.Pattern);
      Xunit.Assert.Equal(System.Drawing.Color.White.ToArgb(), wb.Styles[1].Interior.Color.ToArgb());
    }

    [Xunit.Fact]
    public void RangeFormatsItsCells()  {
      Worksheet sheet = NewWorkbook().Worksheets[0];
      // The arguments are Row 2, Column 3, Width 2 and Height 3, so the range covers rows 2 to 4
      // and columns 3 to 4.
      Range range = sheet.Range(2, 3, 2, 3);
      Xunit.Assert.Equal(new[] { 2, 3, 2, 3 }, new[] { range.Row, range.Column, range.Width, range.Height });
      Xunit.Assert.Same(sheet, range.Worksheet);
      range.HorizontalAlignment = HorizontalAlignment.Right;
      range.WrapText = true;
      range.Locked = false;
      // Cell (4,4) lies in the last row and column of the range set above, so it carries the
      // written values.
      Range inside = sheet.Range(4, 4, 1, 1);
      Xunit.Assert.Equal(HorizontalAlignment.Right, inside.HorizontalAlignment);
      Xunit.Assert.True(inside.WrapText);
      Xunit.Assert.False(inside.Locked);
      // Row 5 is one past the range's rows 2 to 4. That cell was never written, so it reads the
      // defaults of a new format.
      Range outside = sheet.Range(5, 4, 1, 1);
      Xunit.Assert.Equal(HorizontalAlignment.General, outside.HorizontalAlignment);
      Xunit.Assert.False(outside.WrapText);
      Xunit.Assert.True(outside.Locked);
      // A width of 0 is rejected. A height below 1 is rejected the same way.
      Xunit.Assert.Throws<System.ArgumentOutOfRangeException>(() => sheet.Range(1, 1, 0, 1));
    }
  }
}
