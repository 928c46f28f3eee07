/*
 * Lists license check outcomes; LIC_OK is 0 and the rest are 1 to 4.
 */
namespace Syrevex.Print.Headless {
public enum LicenseResult {
  LIC_OK = 0,
  LIC_EXPIRED,
  LIC_SETBACK,
  LIC_ALERT_REMAIN,
  LIC_FAIL_TO_CHECK
}

}
