// Stand-in for the maker's licence check, which cannot be had here. It grants no key: every
// request is refused, so Application's constructors throw LicenseException.
namespace FenviTix {
  public partial class LicenseProvider : System.ComponentModel.LicenseProvider
  {
    // Method
    public override System.ComponentModel.License GetLicense(System.ComponentModel.LicenseContext context, System.Type type, object instance, bool allowExceptions)  {
      if (allowExceptions) {
        throw new System.ComponentModel.LicenseException(type, instance); }
      return null;
    }
  }
}
