/*
 * Installs the exception, string and wide-string helpers into static fields of the base class;
 * calling the empty Init forces that to happen first.
 */
namespace Syrevex.Print.Headless {
class csharpprintheadlessFIXED : csharpprintheadlessPINVOKE {
  static csharpprintheadlessFIXED() {
    csharpprintheadlessPINVOKE.swigExceptionHelper = new csharpprintheadlessPINVOKE.SWIGExceptionHelper();
    csharpprintheadlessPINVOKE.swigStringHelper = new csharpprintheadlessPINVOKE.SWIGStringHelper();
    csharpprintheadlessPINVOKE.swigWStringHelper = new csharpprintheadlessPINVOKE.SWIGWStringHelper();
  }
  public static void Init() {
  }
}
}
