/*
 * Wraps a native spreadsheet engine, reached through unsafe pointers, in a tree of managed
 * objects. Application validates a license and creates the engine. Properties and indexers that
 * return children ask Module for a child pointer and wrap it in a new object that remembers the
 * Application and the parent wrapper. The remaining members forward their wrapper's pointer to a
 * Module function, casting ints to the enums below or to System.Drawing.Color on the way.
 * Collections share one enumerator shape that walks positions from zero and re-reads Count at each
 * step, and ManagedWrapper starts and stops the native runtime.
 */
namespace FenviTix {
  public partial class LicenseProvider : System.ComponentModel.LicenseProvider
  {
  }

  [System.ComponentModel.LicenseProviderAttribute(typeof(LicenseProvider))]
  public partial class Application
  {
    // Fields
    private System.ComponentModel.License license;
    /// <summary>
    /// Both constructors create this lock before Init runs. Init takes it as writer for the whole
    /// license check and engine creation, so the lock has to exist first.
    /// </summary>
    internal System.Threading.ReaderWriterLock rwLock;
    /// <summary>
    /// Path handed to the engine at creation. The parameterless constructor leaves it null, and
    /// Init passes that null on unchanged.
    /// </summary>
    internal string configFile;
    /// <summary>
    /// Native engine pointer set by Init. The Workbooks property reads it to reach the workbook
    /// collection.
    /// </summary>
    internal unsafe Valnelin.Spreadsheet.Interface.Application* engine;

    // Constructor
    public Application(string configFile)  {
      // The lock has to be created before Init, because Init acquires it straight away.
      rwLock = new System.Threading.ReaderWriterLock();
      // Must be assigned before Init, which reads it when it creates the engine.
      this.configFile = configFile;
      Init();
    }
    /// <summary>
    /// Same path as the other constructor, except that configFile keeps its default null.
    /// </summary>
    public Application()  {
      rwLock = new System.Threading.ReaderWriterLock();
      Init();
    }

    // Method
    private unsafe void Init()  {
      // Infinite timeout: the call waits until every other holder has released the lock and never
      // gives up.
      rwLock.AcquireWriterLock(System.Threading.Timeout.Infinite);
      try { {
        // LicenseManager finds LicenseProvider through the attribute on this class and throws
        // LicenseException when no license is granted. That throw skips engine creation and leaves
        // the constructor, after finally has released the lock.
        license = System.ComponentModel.LicenseManager.Validate(typeof(Application), this);
        // Reached only after validation returned, so no engine is created without a license object
        // in hand.
        engine = Module.CreateApplication(configFile);
      }} finally {
        // In finally so that a throw from validation or engine creation still frees the writer
        // lock.
        rwLock.ReleaseWriterLock();
      }
    }

    // Property
    public unsafe Workbooks Workbooks  {
      get { {
       // Each read asks Module for the collection pointer and builds a fresh wrapper. Two reads
       // therefore give distinct objects, and comparing them by reference yields false.
       return new Workbooks(this, Module.GetApplicationWorkbooks(engine));
      }}
    }

    // Destructor
    public void __dtor() {
      // No wrapper has a finalizer body, so suppressing finalization is all that is left to do.
      // The same pattern is repeated in every wrapper class.
      System.GC.SuppressFinalize(this);


    }
  }

  public partial class Workbooks : System.Collections.IEnumerable
  {
    // Fields
    private Application application;
    /// <summary>
    /// Native collection pointer that Add, Close, Count and the indexer all forward.
    /// </summary>
    private unsafe Valnelin.Spreadsheet.Interface.Workbooks* iface_workbooks;

    // Constructor
    internal unsafe Workbooks(Application app, Valnelin.Spreadsheet.Interface.Workbooks* i_workbooks)  {
      application = app;
      iface_workbooks = i_workbooks;
    }

    // Method
    public virtual System.Collections.IEnumerator GetEnumerator()  {
      // The enumerator keeps a reference to this wrapper and reads Count and items through it as
      // it goes, so changes made to the collection during a loop show up mid-walk.
      return new Workbooks.WorkbooksEnumerator(this);
    }

    // Method
    public unsafe Workbook Add()  {
      // The new Workbook keeps this collection as its Parent and shares this collection's
      // Application.
      return new Workbook(application, this, Module.AddWorkbook(iface_workbooks));
    }

    // Method
    public unsafe void Close()  {
      Module.CloseWorkbooks(iface_workbooks);
    }

    // Property
    public unsafe int Count  {
      get { {
       // Asked from the engine on every read, not cached. Enumerators call it at every MoveNext
       // and Current.
       return Module.GetWorkbooksCount(iface_workbooks);
      }}
    }

    // Indexers

    public unsafe Workbook this[int index]  {
      get { {
       // The index goes to Module unchanged with no range check here. The enumerator only ever
       // asks for positions 0 through Count-1.
       return new Workbook(application, this, Module.GetWorkbooksItem(iface_workbooks, index));
      }}
    }

    // Property
    public Application Application  {
      get { {
       return application;
      }}
    }

    // Property
    public Application Parent  {
      get { {
       // Returns the same object as the Application property.
       return application;
      }}
    }

    // Nested Type
    private class WorkbooksEnumerator : System.Collections.IEnumerator
    {
      // Fields
      private Workbooks wbs;
      /// <summary>
      /// Position of the current item. It is -1 before the first MoveNext, and Current is valid
      /// only while 0 &lt;= index &lt; Count.
      /// </summary>
      private int index;

      // Constructor
      public WorkbooksEnumerator(Workbooks wbs)  {
        this.wbs = wbs;
        index = -1;
      }

      // Property
      public virtual object Current  {
        get { {
          // Count is read again here, so if the collection shrank after MoveNext the guard fails
          // and throws instead of handing a stale position to the indexer.
          if (index >= 0 && index < wbs.Count) {
            // A new Workbook wrapper is built on each access to Current.
            return wbs[index];
          } else {
            // Thrown before the first MoveNext, after the walk has ended, or when the position
            // fell out of range.
            throw new System.InvalidOperationException(); }
        }}
      }

      // Method
      public virtual bool MoveNext() {
        // Increments even past the end, so further calls after the walk keep returning false.
        // Example: with Count 2 the calls return true at index 0 and 1, then false at 2 and
        // beyond.
        index = index + 1;
        return index < wbs.Count;
      }

      // Method
      public virtual void Reset()  {
        // Rewinds to before the first item, so the next MoveNext starts again at position 0.
        index = -1;
      }

    }

    // Destructor
    public void __dtor() {
      System.GC.SuppressFinalize(this);


    }
  }

  public partial class Border
  {
    // Fields
    private Application application;
    private Borders borders;
    /// <summary>
    /// Native border pointer. Every property below forwards it to Module.
    /// </summary>
    private unsafe Valnelin.Spreadsheet.Interface.Border* iface_border;

    // Constructor
    internal unsafe Border(Application app, Borders borders, Valnelin.Spreadsheet.Interface.Border* i_border)  {
      application = app;
      this.borders = borders;
      iface_border = i_border;
    }

    // Property
    public unsafe System.Drawing.Color Color  {
      get { {
       // The engine value is a packed ARGB int. FromArgb returns a color without a known name, so
       // the result is not equal to a named color such as Color.Red even when all four channels
       // match.
       return System.Drawing.Color.FromArgb(Module.BorderColor(iface_border));
      }}
      set {
        // ToArgb packs alpha, red, green and blue into one int. For example, Color.Red becomes
        // 0xFFFF0000, which is -65536 as a signed int.
        Module.BorderColor(iface_border, value.ToArgb());
      }
    }

    // Property
    public unsafe LineStyle LineStyle  {
      get { {
       // A plain cast: an engine value that LineStyle does not list comes back as an undefined
       // enum value, not as an exception.
       return (LineStyle) Module.GetBorderLineStyle(iface_border);
      }}
      set {
        // Any int can be cast into the enum, so undefined values also reach the engine unchecked.
        Module.SetBorderLineStyle(iface_border, (int) value);
      }
    }

    // Property
    public unsafe BorderWeight Weight  {
      get { {
       // Same unchecked cast as LineStyle, applied to the engine's weight code.
       return (BorderWeight) Module.GetBorderWeight(iface_border);
      }}
      set {
        Module.SetBorderWeight(iface_border, (int) value);
      }
    }

    // Property
    public Application Application  {
      get { {
       return application;
      }}
    }

    // Destructor
    public void __dtor() {
      System.GC.SuppressFinalize(this);


    }
  }

  /// <summary>
  /// Member values travel to and from the engine as raw ints, so they have to keep these exact
  /// numbers.
  /// </summary>
  public enum BorderWeight
  {
       Thick =  4,
       Medium =  -4138,
       Thin =  2,
       Hairline =  1,
  }

  /// <summary>
  /// The six members form the run 5 through 10. Borders.Count and the Borders enumerator rely on
  /// that run, so adding, removing or renumbering a member changes what enumeration returns.
  /// </summary>
  public enum BordersIndex
  {
       EdgeTop =  8,
       EdgeRight =  10,
       EdgeLeft =  7,
       EdgeBottom =  9,
       DiagonalUp =  6,
       DiagonalDown =  5,
  }

  public partial class Borders
  {
    // Fields
    private Application application;
    /// <summary>
    /// The Style whose Borders property created this collection.
    /// </summary>
    private Style parent;
    private unsafe Valnelin.Spreadsheet.Interface.Borders* iface_borders;

    // Properties
    public int Count  {
      get { {
        // Fixed at six, the number of BordersIndex members, instead of being asked from the
        // engine.
        return 6;
      }}
    }

    // Indexers

    public unsafe Border this[BordersIndex index]  {
      get { {
       // The enum is cast to int for the engine. Each read builds a new Border wrapper owned by
       // this collection.
       return new Border(application, this, Module.GetBordersItem(iface_borders, (int) index));
      }}
    }

    // Constructor
    internal unsafe Borders(Application app, Style style, Valnelin.Spreadsheet.Interface.Borders* i_borders)  {
      application = app;
      parent = style;
      iface_borders = i_borders;
    }

    // Method
    public System.Collections.IEnumerator GetEnumerator()  {
      // Borders does not implement IEnumerable, but foreach still works through this public
      // GetEnumerator. The collection cannot be passed where an IEnumerable is required.
      return new Borders.BordersEnumerator(this);
    }

    // Property
    public Application Application  {
      get { {
       return application;
      }}
    }

    // Nested Type
    private class BordersEnumerator : System.Collections.IEnumerator
    {
      // Fields
      private Borders bs;
      private int index;

      // Constructor
      public BordersEnumerator(Borders bs)  {
        this.bs = bs;
        index = -1;
      }

      // Property
      public virtual object Current  {
        get { {
          // Count is the constant 6, so the guard admits positions 0 through 5.
          if (index >= 0 && index < bs.Count) {
            // Adds DiagonalDown (5) to the position to reach BordersIndex values 5 through 10.
            // Position 0 gives DiagonalDown, 2 gives EdgeLeft (7), and 5 gives EdgeRight (10).
            return bs[(BordersIndex) (index + (int) BordersIndex.DiagonalDown)];
          } else {
            throw new System.InvalidOperationException(); }
        }}
      }

      // Method
      public virtual bool MoveNext() {
        index = index + 1;
        // From a fresh enumerator this returns true six times, then false.
        return index < bs.Count;
      }

      // Method
      public virtual void Reset()  {
        index = -1;
      }

    }

    // Destructor
    public void __dtor() {
      System.GC.SuppressFinalize(this);


    }
  }

  public partial class Font
  {
    // Fields
    private Application application;
    private Style parent;
    /// <summary>
    /// Native font pointer. Every property below forwards it to Module.
    /// </summary>
    private unsafe Valnelin.Spreadsheet.Interface.Font* iface_font;

    // Constructor
    internal unsafe Font(Application app, Style style, Valnelin.Spreadsheet.Interface.Font* i_font)  {
      application = app;
      parent = style;
      iface_font = i_font;
    }

    // Property
    public unsafe bool Bold  {
      get { {
       // Most Font members use one Module name for both directions, told apart by overload: the
       // one-argument call reads and the two-argument call writes.
       return Module.FontBold(iface_font);
      }}
      set {
        Module.FontBold(iface_font, value);
      }
    }

    // Property
    public unsafe System.Drawing.Color Color  {
      get { {
       // Same ARGB round trip as Border.Color.
       return System.Drawing.Color.FromArgb(Module.FontColor(iface_font));
      }}
      set {
        Module.FontColor(iface_font, value.ToArgb());
      }
    }

    // Property
    public unsafe bool Italic  {
      get { {
       return Module.FontItalic(iface_font);
      }}
      set {
        Module.FontItalic(iface_font, value);
      }
    }

    // Property
    public unsafe bool OutlineFont  {
      get { {
       return Module.FontOutlineFont(iface_font);
      }}
      set {
        Module.FontOutlineFont(iface_font, value);
      }
    }

    // Property
    public unsafe bool Shadow  {
      get { {
       return Module.FontShadow(iface_font);
      }}
      set {
        Module.FontShadow(iface_font, value);
      }
    }

    // Property
    public unsafe int Size  {
      get { {
       // The engine value is an int, so only whole sizes can be read or set through this property.
       return Module.FontSize(iface_font);
      }}
      set {
        Module.FontSize(iface_font, value);
      }
    }

    // Property
    public unsafe bool Strikethrough  {
      get { {
       return Module.FontStrikethrough(iface_font);
      }}
      set {
        Module.FontStrikethrough(iface_font, value);
      }
    }

    // Property
    public unsafe bool Subscript  {
      get { {
       return Module.FontSubscript(iface_font);
      }}
      set {
        Module.FontSubscript(iface_font, value);
      }
    }

    // Property
    public unsafe bool Superscript  {
      get { {
       return Module.FontSuperscript(iface_font);
      }}
      set {
        Module.FontSuperscript(iface_font, value);
      }
    }

    // Property
    public unsafe Underline Underline  {
      get { {
       // Uses separate Get and Set functions, unlike the other Font members. Values that Underline
       // does not list pass through the cast unchecked.
       return (Underline) Module.GetFontUnderline(iface_font);
      }}
      set {
        Module.SetFontUnderline(iface_font, (int) value);
      }
    }

    // Property
    public Application Application  {
      get { {
       return application;
      }}
    }

    // Destructor
    public void __dtor() {
      System.GC.SuppressFinalize(this);


    }
  }

  /// <summary>
  /// Engine codes shared by the alignment properties of Style and Range. Negative and positive
  /// members are equally valid.
  /// </summary>
  public enum HorizontalAlignment
  {
       Right =  -4152,
       Left =  -4131,
       General =  1,
       Justify =  -4130,
       Fill =  5,
       Distributed =  -4117,
       CenterAcrossSelection =  7,
       Center =  -4108,
  }

  public partial class Interior
  {
    // Fields
    private Application application;
    private Style parent;
    /// <summary>
    /// Native interior pointer used by the three properties below.
    /// </summary>
    private unsafe Valnelin.Spreadsheet.Interface.Interior* iface_interior;

    // Constructor
    internal unsafe Interior(Application app, Style style, Valnelin.Spreadsheet.Interface.Interior* i_interior)  {
      application = app;
      parent = style;
      iface_interior = i_interior;
    }

    // Property
    public unsafe System.Drawing.Color Color  {
      get { {
       // Same ARGB round trip as Border.Color.
       return System.Drawing.Color.FromArgb(Module.InteriorColor(iface_interior));
      }}
      set {
        Module.InteriorColor(iface_interior, value.ToArgb());
      }
    }

    // Property
    public unsafe Pattern Pattern  {
      get { {
       // The Pattern code is cast unchanged both ways, like the other enum properties.
       return (Pattern) Module.GetInteriorPattern(iface_interior);
      }}
      set {
        Module.SetInteriorPattern(iface_interior, (int) value);
      }
    }

    // Property
    public unsafe System.Drawing.Color PatternColor  {
      get { {
       // A second color kept apart from Color, packed the same way as an ARGB int.
       return System.Drawing.Color.FromArgb(Module.InteriorPatternColor(iface_interior));
      }}
      set {
        Module.InteriorPatternColor(iface_interior, value.ToArgb());
      }
    }

    // Property
    public Application Application  {
      get { {
       return application;
      }}
    }

    // Destructor
    public void __dtor() {
      System.GC.SuppressFinalize(this);


    }
  }

  /// <summary>
  /// Double and None have the same values as Underline.Double and Underline.None. The two enums
  /// stay distinct types, so a value moves from one to the other only through an int cast.
  /// </summary>
  public enum LineStyle
  {
      Double =  -4119,
      SlantDashDot =  13,
      Dot =  -4118,
      DashDotDot =  5,
      DashDot =  4,
      Dash =  -4115,
      Continuous =  1,
      None =  -4142,
  }

  /// <summary>
  /// Minimal license object that carries only a key string. It holds no resources, so Dispose has
  /// nothing to release.
  /// </summary>
  internal class License : System.ComponentModel.License
  {
    /// <summary>
    /// Set once by the constructor and returned unchanged by LicenseKey.
    /// </summary>
    protected string key;

    public License(string key)  {
      this.key = key;
    }

    public override void Dispose() {
    }

    // Property
    public override string LicenseKey  {
      get { {
       return key;
      }}
    }


  }

  /// <summary>
  /// Static entry points that start and stop the native runtime through Module and turn every
  /// outcome into a bool.
  /// </summary>
  public class ManagedWrapper
  {
    // Method
    public static bool Initialize() {
      // This starting value is overwritten on both paths below, so it never reaches the return.
      bool result = true;
      try { {
        // A nonzero result from the native call counts as success, and zero maps to false.
        result = Module.__crt_dll_initialize() != 0;
      }} catch (System.Exception) {
        // Any managed exception is swallowed and reported as false, so callers learn of failure
        // only through the return value.
        result = false;
      }
      return result;


    }

    // Method
    public static bool Terminate() {
      bool result = true;
      try { {
        // Same mapping as Initialize: nonzero is true, zero or a caught exception is false.
        result = Module.__crt_dll_terminate() != 0;
      }} catch (System.Exception) {
        result = false;
      }
      return result;


    }
  }

  public partial class Name
  {
    // Fields
    private Application application;
    private Names names;
    /// <summary>
    /// Native name pointer handed in by the Names indexer.
    /// </summary>
    private unsafe Valnelin.Spreadsheet.Interface.Name* iface_name;

    // Constructor
    internal unsafe Name(Application app, Names ns, Valnelin.Spreadsheet.Interface.Name* i_name)  {
      application = app;
      names = ns;
      iface_name = i_name;
    }

    // Property
    public unsafe int Index  {
      get { {
       // Read from the engine on each access, not stored in the wrapper.
       return Module.GetNameIndex(iface_name);
      }}
    }

    // Property
    public Application Application  {
      get { {
       return application;
      }}
    }

    // Property
    public Names Parent  {
      get { {
       return names;
      }}
    }

    // Destructor
    public void __dtor() {
      System.GC.SuppressFinalize(this);


    }
  }

  public partial class Names
  {
    // Fields
    private Application application;
    private Workbook workbook;
    /// <summary>
    /// Native names collection pointer used by Count and the indexer.
    /// </summary>
    private unsafe Valnelin.Spreadsheet.Interface.Names* iface_names;

    // Constructor
    internal unsafe Names(Application app, Workbook wb, Valnelin.Spreadsheet.Interface.Names* i_names)  {
      application = app;
      workbook = wb;
      iface_names = i_names;
    }

    // Method
    public System.Collections.IEnumerator GetEnumerator()  {
      // Names does not implement IEnumerable. foreach still works through this method, but the
      // collection cannot be passed where an IEnumerable is expected.
      return new Names.NamesEnumerator(this);
    }

    // Property
    public unsafe int Count  {
      get { {
       // Asked from the engine on every read, including at each enumerator step.
       return Module.GetNamesCount(iface_names);
      }}
    }

    // Indexers

    public unsafe Name this[int index]  {
      get { {
       // The index is passed unchanged with no range check. Each read returns a new Name whose
       // Parent is this collection.
       return new Name(application, this, Module.GetNamesItem(iface_names, index));
      }}
    }

    // Property
    public Application Application  {
      get { {
       return application;
      }}
    }

    // Property
    public Workbook Parent  {
      get { {
       return workbook;
      }}
    }

    // Nested Type
    private class NamesEnumerator : System.Collections.IEnumerator
    {
      // Fields
      private Names ns;
      private int index;

      // Constructor
      public NamesEnumerator(Names ns)  {
        this.ns = ns;
        index = -1;
      }

      // Property
      public virtual object Current  {
        get { {
          // Count is read again here, so a collection that shrank mid-walk makes this throw.
          if (index >= 0 && index < ns.Count) {
            return ns[index];
          } else {
            throw new System.InvalidOperationException(); }
        }}
      }

      // Method
      public virtual bool MoveNext() {
        index = index + 1;
        // Same walk as the Workbooks enumerator: true for positions 0 through Count-1, then false.
        return index < ns.Count;
      }

      // Method
      public virtual void Reset()  {
        index = -1;
      }

    }

    // Destructor
    public void __dtor() {
      System.GC.SuppressFinalize(this);


    }
  }

  /// <summary>
  /// Horizontal and Vertical have the same values as Pattern.Horizontal and Pattern.Vertical. Both
  /// enums are cast straight to int.
  /// </summary>
  public enum Orientation
  {
       Vertical =  -4166,
       Horizontal =  -4128,
       Upward =  -4171,
       Downward =  -4170,
  }

  /// <summary>
  /// Engine codes that Interior.Pattern passes as ints. Negative and positive members are equally
  /// valid.
  /// </summary>
  public enum Pattern
  {
       Down =  -4121,
       Up =  -4162,
       LightVertical =  12,
       LightUp =  14,
       LightHorizontal =  11,
       LightDown =  13,
       Horizontal =  -4128,
       Vertical =  -4166,
       Grid =  15,
       Solid =  1,
       SemiGray75 =  10,
       Gray75 =  -4126,
       Gray50 =  -4125,
       Gray25 =  -4124,
       Gray16 =  17,
       Gray8 =  18,
       CrissCross =  16,
       Checker =  9,
       Automatic =  -4105,
       None =  -4142,
  }

  /// <summary>
  /// Three negative engine codes used by the ReadingOrder properties of Style and Range.
  /// </summary>
  public enum ReadingOrder
  {
       Context =  -5002,
       LTR =  -5004,
       RTL =  -5003,
  }

  public partial class Workbook
  {
    // Fields
    private Application application;
    private Workbooks workbooks;
    /// <summary>
    /// Native workbook pointer. Every child collection below is fetched through it.
    /// </summary>
    private unsafe Valnelin.Spreadsheet.Interface.Workbook* iface_workbook;

    // Constructor
    internal unsafe Workbook(Application app, Workbooks wbs, Valnelin.Spreadsheet.Interface.Workbook* i_workbook)  {
      application = app;
      workbooks = wbs;
      iface_workbook = i_workbook;
    }

    // Method
    public unsafe void Close()  {
      // Only forwards to the engine; this wrapper's fields are left as they were.
      Module.CloseWorkbook(iface_workbook);
    }

    // Property
    public unsafe Worksheets Worksheets  {
      get { {
       // A fresh wrapper per read, with this workbook as Parent. The Sheets indexer also reads
       // this property to parent the worksheets it returns.
       return new Worksheets(application, this, Module.GetWorkbookWorksheets(iface_workbook));
      }}
    }

    // Property
    public unsafe Sheets Sheets  {
      get { {
       // Separate collection from Worksheets, obtained through its own Module call.
       return new Sheets(application, this, Module.GetWorkbookSheets(iface_workbook));
      }}
    }

    // Property
    public unsafe Names Names  {
      get { {
       // A new Names wrapper per read, owned by this workbook.
       return new Names(application, this, Module.GetWorkbookNames(iface_workbook));
      }}
    }

    // Property
    public unsafe Styles Styles  {
      get { {
       // A new Styles wrapper per read, owned by this workbook.
       return new Styles(application, this, Module.GetWorkbookStyles(iface_workbook));
      }}
    }

    // Property
    public Application Application  {
      get { {
       return application;
      }}
    }

    // Property
    public Workbooks Parent  {
      get { {
       return workbooks;
      }}
    }

    // Property
    public unsafe int Index  {
      get { {
       // Read from the engine on each access, not stored in the wrapper.
       return Module.GetWorkbookIndex(iface_workbook);
      }}
    }

    // Destructor
    public void __dtor() {
      System.GC.SuppressFinalize(this);


    }
  }

  public partial class Worksheets
  {
    // Fields
    private Application application;
    private Workbook workbook;
    /// <summary>
    /// Native worksheets pointer used by Count, the indexer and Add.
    /// </summary>
    private unsafe Valnelin.Spreadsheet.Interface.Worksheets* iface_worksheets;

    // Constructor
    internal unsafe Worksheets(Application app, Workbook wb, Valnelin.Spreadsheet.Interface.Worksheets* i_worksheets)  {
      application = app;
      workbook = wb;
      iface_worksheets = i_worksheets;
    }

    // Method
    public System.Collections.IEnumerator GetEnumerator()  {
      return new Worksheets.WorksheetsEnumerator(this);
    }

    // Property
    public unsafe int Count  {
      get { {
       // Asked from the engine on every read, including at each enumerator step.
       return Module.GetWorksheetsCount(iface_worksheets);
      }}
    }

    // Indexers

    public unsafe Worksheet this[int index]  {
      get { {
       // The index is passed unchanged with no range check. Each read builds a new Worksheet whose
       // Parent is this collection.
       return new Worksheet(application, this, Module.GetWorksheetsItem(iface_worksheets, index));
      }}
    }

    // Method
    public unsafe void Add(int index, int count)  {
      // Returns nothing. Read Count and the indexer afterwards to reach the added sheets.
      Module.AddWorksheets(iface_worksheets, index, -1, count);
    }

    // Property
    public Application Application  {
      get { {
       return application;
      }}
    }

    // Property
    public Workbook Parent  {
      get { {
       return workbook;
      }}
    }

    // Nested Type
    private class WorksheetsEnumerator : System.Collections.IEnumerator
    {
      // Fields
      private Worksheets wss;
      private int index;

      // Constructor
      public WorksheetsEnumerator(Worksheets wss)  {
        this.wss = wss;
        index = -1;
      }

      // Property
      public virtual object Current  {
        get { {
          if (index >= 0 && index < wss.Count) {
            // Count is read again here, so a sheet deleted mid-walk can make this throw.
            return wss[index];
          } else {
            throw new System.InvalidOperationException(); }
        }}
      }

      // Method
      public virtual bool MoveNext() {
        index = index + 1;
        // Returns true for positions 0 through Count-1, then false from then on.
        return index < wss.Count;
      }

      // Method
      public virtual void Reset()  {
        index = -1;
      }

    }

    // Destructor
    public void __dtor() {
      System.GC.SuppressFinalize(this);


    }
  }

  public partial class Worksheet
  {
    // Fields
    private Application application;
    private Worksheets worksheets;
    /// <summary>
    /// Native worksheet pointer used by Index, Delete and Range.
    /// </summary>
    private unsafe Valnelin.Spreadsheet.Interface.Worksheet* iface_worksheet;

    // Constructor
    internal unsafe Worksheet(Application app, Worksheets wss, Valnelin.Spreadsheet.Interface.Worksheet* i_worksheet)  {
      application = app;
      worksheets = wss;
      iface_worksheet = i_worksheet;
    }

    // Property
    public unsafe int Index  {
      get { {
       // Asked from the engine on each access, so it reflects the engine's current numbering.
       return Module.GetWorksheetIndex(iface_worksheet);
      }}
    }

    // Method
    public unsafe void Delete()  {
      // Only forwards to the engine; this wrapper's fields are left as they were.
      Module.DeleteWorksheet(iface_worksheet);
    }

    // Method
    public unsafe Range Range(int row, int column, int width, int height)  {
      // The four ints reach the engine in the same order as the parameters. The new Range keeps
      // this worksheet as its Worksheet.
      return new Range(application, this, Module.GetWorksheetRange(iface_worksheet, row, column, width, height));
    }

    // Property
    public Application Application  {
      get { {
       return application;
      }}
    }

    // Property
    public Worksheets Parent  {
      get { {
       return worksheets;
      }}
    }

    // Destructor
    public void __dtor() {
      System.GC.SuppressFinalize(this);


    }
  }

  public partial class Style
  {
    /// <summary>
    /// Internal rather than private, so other types in this assembly can reach a Style's native
    /// pointer.
    /// </summary>
    internal unsafe Valnelin.Spreadsheet.Interface.Style* iface_style;

    // Fields
    private Application application;
    private Styles parent;

    // Constructor
    internal unsafe Style(Application app, Styles styles, Valnelin.Spreadsheet.Interface.Style* i_style)  {
      application = app;
      parent = styles;
      iface_style = i_style;
    }

    // Property
    public unsafe bool IncludeAlignment  {
      get { {
       // Each Include flag is a bool read and written through one overloaded Module name.
       return Module.StyleIncludeAlignment(iface_style);
      }}
      set {
        Module.StyleIncludeAlignment(iface_style, value);
      }
    }

    // Property
    public unsafe HorizontalAlignment HorizontalAlignment  {
      get { {
       // Separate Get and Set functions with an unchecked enum cast, like
       // Range.HorizontalAlignment.
       return (HorizontalAlignment) Module.GetStyleHorizontalAlignment(iface_style);
      }}
      set {
        Module.SetStyleHorizontalAlignment(iface_style, (int) value);
      }
    }

    // Property
    public unsafe ReadingOrder ReadingOrder  {
      get { {
       return (ReadingOrder) Module.GetStyleReadingOrder(iface_style);
      }}
      set {
        Module.SetStyleReadingOrder(iface_style, (int) value);
      }
    }

    // Property
    public unsafe int IndentLevel  {
      get { {
       // A plain int passed both ways. No range is enforced here.
       return Module.StyleIndentLevel(iface_style);
      }}
      set {
        Module.StyleIndentLevel(iface_style, value);
      }
    }

    // Property
    public unsafe Orientation Orientation  {
      get { {
       // Unlike the alignment properties, this uses one overloaded Module name for both reading
       // and writing.
       return (Orientation) Module.StyleOrientation(iface_style);
      }}
      set {
        Module.StyleOrientation(iface_style, (int) value);
      }
    }

    // Property
    public unsafe bool ShrinkToFit  {
      get { {
       return Module.StyleShrinkToFit(iface_style);
      }}
      set {
        Module.StyleShrinkToFit(iface_style, value);
      }
    }

    // Property
    public unsafe VerticalAlignment VerticalAlignment  {
      get { {
       return (VerticalAlignment) Module.GetStyleVerticalAlignment(iface_style);
      }}
      set {
        Module.SetStyleVerticalAlignment(iface_style, (int) value);
      }
    }

    // Property
    public unsafe bool WrapText  {
      get { {
       return Module.StyleWrapText(iface_style);
      }}
      set {
        Module.StyleWrapText(iface_style, value);
      }
    }

    // Property
    public unsafe bool IncludeBorder  {
      get { {
       return Module.StyleIncludeBorder(iface_style);
      }}
      set {
        Module.StyleIncludeBorder(iface_style, value);
      }
    }

    // Property
    public unsafe Borders Borders  {
      get { {
       // A new Borders wrapper per read, with this style as its owner.
       return new Borders(application, this, Module.GetStyleBorders(iface_style));
      }}
    }

    // Property
    public unsafe bool IncludeFont  {
      get { {
       return Module.StyleIncludeFont(iface_style);
      }}
      set {
        Module.StyleIncludeFont(iface_style, value);
      }
    }

    // Property
    public unsafe Font Font  {
      get { {
       // A new Font wrapper per read, with this style as its owner.
       return new Font(application, this, Module.GetStyleFont(iface_style));
      }}
    }

    // Property
    public unsafe bool IncludePatterns  {
      get { {
       return Module.StyleIncludePatterns(iface_style);
      }}
      set {
        Module.StyleIncludePatterns(iface_style, value);
      }
    }

    // Property
    public unsafe Interior Interior  {
      get { {
       // A new Interior wrapper per read, with this style as its owner.
       return new Interior(application, this, Module.GetStyleInterior(iface_style));
      }}
    }

    // Property
    public unsafe bool IncludeNumber  {
      get { {
       return Module.StyleIncludeNumber(iface_style);
      }}
      set {
        Module.StyleIncludeNumber(iface_style, value);
      }
    }

    // Property
    public unsafe bool IncludeProtection  {
      get { {
       return Module.StyleIncludeProtection(iface_style);
      }}
      set {
        Module.StyleIncludeProtection(iface_style, value);
      }
    }

    // Property
    public unsafe bool FormulaHidden  {
      get { {
       return Module.StyleFormulaHidden(iface_style);
      }}
      set {
        Module.StyleFormulaHidden(iface_style, value);
      }
    }

    // Property
    public unsafe bool Locked  {
      get { {
       return Module.StyleLocked(iface_style);
      }}
      set {
        Module.StyleLocked(iface_style, value);
      }
    }

    // Method
    public unsafe void Delete()  {
      // Only forwards to the engine; iface_style keeps its value afterwards.
      Module.DeleteStyle(iface_style);
    }

    // Property
    public Application Application  {
      get { {
       return application;
      }}
    }

    // Destructor
    public void __dtor() {
      System.GC.SuppressFinalize(this);


    }
  }

  public partial class Range
  {
    // Fields
    private Application application;
    private Worksheet worksheet;
    /// <summary>
    /// Native range pointer. Every property below forwards it to Module.
    /// </summary>
    private unsafe Valnelin.Spreadsheet.Interface.Range* iface_range;

    // Constructor
    internal unsafe Range(Application app, Worksheet ws, Valnelin.Spreadsheet.Interface.Range* i_range)  {
      application = app;
      worksheet = ws;
      iface_range = i_range;
    }

    // Property
    public unsafe int Column  {
      get { {
       // Column, Row, Width and Height have getters only, so a Range's position and size cannot be
       // changed through this wrapper.
       return Module.GetRangeColumn(iface_range);
      }}
    }

    // Property
    public unsafe int Row  {
      get { {
       return Module.GetRangeRow(iface_range);
      }}
    }

    // Property
    public unsafe int Width  {
      get { {
       return Module.GetRangeWidth(iface_range);
      }}
    }

    // Property
    public unsafe int Height  {
      get { {
       return Module.GetRangeHeight(iface_range);
      }}
    }

    // Property
    public unsafe HorizontalAlignment HorizontalAlignment  {
      get { {
       // Same Get and Set pair and unchecked cast as Style.HorizontalAlignment, applied to a
       // range.
       return (HorizontalAlignment) Module.GetRangeHorizontalAlignment(iface_range);
      }}
      set {
        Module.SetRangeHorizontalAlignment(iface_range, (int) value);
      }
    }

    // Property
    public unsafe ReadingOrder ReadingOrder  {
      get { {
       return (ReadingOrder) Module.GetRangeReadingOrder(iface_range);
      }}
      set {
        Module.SetRangeReadingOrder(iface_range, (int) value);
      }
    }

    // Property
    public unsafe int IndentLevel  {
      get { {
       // A plain int passed both ways, with no range enforced here.
       return Module.RangeIndentLevel(iface_range);
      }}
      set {
        Module.RangeIndentLevel(iface_range, value);
      }
    }

    // Property
    public unsafe Orientation Orientation  {
      get { {
       // One overloaded Module name reads and writes, as in Style.Orientation.
       return (Orientation) Module.RangeOrientation(iface_range);
      }}
      set {
        Module.RangeOrientation(iface_range, (int) value);
      }
    }

    // Property
    public unsafe bool ShrinkToFit  {
      get { {
       return Module.RangeShrinkToFit(iface_range);
      }}
      set {
        Module.RangeShrinkToFit(iface_range, value);
      }
    }

    // Property
    public unsafe VerticalAlignment VerticalAlignment  {
      get { {
       return (VerticalAlignment) Module.GetRangeVerticalAlignment(iface_range);
      }}
      set {
        Module.SetRangeVerticalAlignment(iface_range, (int) value);
      }
    }

    // Property
    public unsafe bool WrapText  {
      get { {
       return Module.RangeWrapText(iface_range);
      }}
      set {
        Module.RangeWrapText(iface_range, value);
      }
    }

    // Property
    public unsafe bool FormulaHidden  {
      get { {
       return Module.RangeFormulaHidden(iface_range);
      }}
      set {
        Module.RangeFormulaHidden(iface_range, value);
      }
    }

    // Property
    public unsafe bool Locked  {
      get { {
       return Module.RangeLocked(iface_range);
      }}
      set {
        Module.RangeLocked(iface_range, value);
      }
    }

    // Property
    public Worksheet Worksheet  {
      get { {
       // The worksheet whose Range method created this wrapper.
       return worksheet;
      }}
    }

    // Property
    public Application Application  {
      get { {
       return application;
      }}
    }

    // Destructor
    public void __dtor() {
      System.GC.SuppressFinalize(this);


    }
  }

  public partial class Sheets
  {
    // Fields
    private Application application;
    private Workbook workbook;
    /// <summary>
    /// Native sheets pointer used by Count, the indexer and Add.
    /// </summary>
    private unsafe Valnelin.Spreadsheet.Interface.Sheets* iface_sheets;

    // Constructor
    internal unsafe Sheets(Application app, Workbook wb, Valnelin.Spreadsheet.Interface.Sheets* i_sheets)  {
      application = app;
      workbook = wb;
      iface_sheets = i_sheets;
    }

    // Method
    public System.Collections.IEnumerator GetEnumerator()  {
      return new Sheets.SheetsEnumerator(this);
    }

    // Property
    public unsafe int Count  {
      get { {
       // Asked from the engine on every read, including at each enumerator step.
       return Module.GetSheetsCount(iface_sheets);
      }}
    }

    // Indexers

    public unsafe Worksheet this[int index]  {
      get { {
       // The returned Worksheet's Parent is a new Worksheets wrapper taken from the workbook, not
       // this Sheets collection. Each read therefore makes one extra Module call.
       return new Worksheet(application, workbook.Worksheets, Module.GetSheetsItem(iface_sheets, index));
      }}
    }

    // Method
    public unsafe void Add(int index, int count)  {
      // Returns nothing. Read Count and the indexer afterwards to reach the added sheets.
      Module.AddSheets(iface_sheets, index, -1, count);
    }

    // Property
    public Application Application  {
      get { {
       return application;
      }}
    }

    // Property
    public Workbook Parent  {
      get { {
       return workbook;
      }}
    }

    // Nested Type
    private class SheetsEnumerator : System.Collections.IEnumerator
    {
      // Fields
      private Sheets ss;
      private int index;

      // Constructor
      public SheetsEnumerator(Sheets ss)  {
        this.ss = ss;
        index = -1;
      }

      // Property
      public virtual object Current  {
        get { {
          if (index >= 0 && index < ss.Count) {
            // Each Current goes through the indexer above, so it also builds a Worksheets wrapper.
            return ss[index];
          } else {
            throw new System.InvalidOperationException(); }
        }}
      }

      // Method
      public virtual bool MoveNext() {
        index = index + 1;
        return index < ss.Count;
      }

      // Method
      public virtual void Reset()  {
        index = -1;
      }

    }

    // Destructor
    public void __dtor() {
      System.GC.SuppressFinalize(this);


    }
  }

  public partial class Styles
  {
    // Fields
    private Application application;
    private Workbook workbook;
    /// <summary>
    /// Native styles pointer used by Count and the indexer.
    /// </summary>
    private unsafe Valnelin.Spreadsheet.Interface.Styles* iface_styles;

    // Constructor
    internal unsafe Styles(Application app, Workbook wb, Valnelin.Spreadsheet.Interface.Styles* i_styles)  {
      application = app;
      workbook = wb;
      iface_styles = i_styles;
    }

    // Method
    public System.Collections.IEnumerator GetEnumerator()  {
      return new Styles.StylesEnumerator(this);
    }

    // Property
    public unsafe int Count  {
      get { {
       // Asked from the engine on every read, including at each enumerator step.
       return Module.GetStylesCount(iface_styles);
      }}
    }

    // Indexers

    public unsafe Style this[int index]  {
      get { {
       // The index is passed unchanged with no range check. Each read returns a new Style owned by
       // this collection.
       return new Style(application, this, Module.GetStylesItem(iface_styles, index));
      }}
    }

    // Property
    public Application Application  {
      get { {
       return application;
      }}
    }

    // Property
    public Workbook Parent  {
      get { {
       return workbook;
      }}
    }

    // Nested Type
    private class StylesEnumerator : System.Collections.IEnumerator
    {
      // Fields
      private Styles ss;
      private int index;

      // Constructor
      public StylesEnumerator(Styles ss)  {
        this.ss = ss;
        index = -1;
      }

      // Property
      public virtual object Current  {
        get { {
          if (index >= 0 && index < ss.Count) {
            // Count is read again here, so a style deleted mid-walk can make this throw.
            return ss[index];
          } else {
            throw new System.InvalidOperationException(); }
        }}
      }

      // Method
      public virtual bool MoveNext() {
        index = index + 1;
        return index < ss.Count;
      }

      // Method
      public virtual void Reset()  {
        index = -1;
      }

    }

    // Destructor
    public void __dtor() {
      System.GC.SuppressFinalize(this);


    }
  }

  /// <summary>
  /// Engine codes for the direction cells move on delete. ShiftUp has the same value as Pattern.Up.
  /// </summary>
  public enum DeleteShiftDirection
  {
       ShiftUp =  -4162,
       ShiftToLeft =  -4159,
  }

  /// <summary>
  /// ShiftDown has the same value as Pattern.Down. The enums are still distinct types.
  /// </summary>
  public enum InsertShiftDirection
  {
       ShiftDown =  -4121,
       ShiftToRight =  -4161,
  }

  /// <summary>
  /// Engine codes for the Font.Underline property, cast unchanged both ways.
  /// </summary>
  public enum Underline
  {
      Double =  -4119,
      Single =  2,
      DoubleAccounting =  5,
      SingleAccounting =  4,
      None =  -4142,
  }

  /// <summary>
  /// Distributed, Justify and Center have the same values as the HorizontalAlignment members of the
  /// same names.
  /// </summary>
  public enum VerticalAlignment
  {
       Top =  -4160,
       Bottom =  -4107,
       Distributed =  -4117,
       Justify =  -4130,
       Center =  -4108,
  }
}
