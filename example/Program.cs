// Uses the library as a caller would; the optional argument is the engine's configuration file.
public static class Program
{
  public static void Main(string[] args)  {
    FenviTix.ManagedWrapper.Initialize();
    try { {
      FenviTix.Application app = new FenviTix.Application(args.Length > 0 ? args[0] : null);
      FenviTix.Workbook workbook = app.Workbooks.Add();
      workbook.Worksheets.Add(workbook.Worksheets.Count, 1);
      FenviTix.Font font = workbook.Styles[0].Font;
      font.Bold = true;
      font.Size = 12;
      System.Console.WriteLine("Worksheets: " + workbook.Worksheets.Count + ", style font: size " + font.Size + ", bold " + font.Bold);
    }} catch (System.ComponentModel.LicenseException ex) {
      System.Console.WriteLine(ex.Message);
    }
    FenviTix.ManagedWrapper.Terminate();
  }
}
