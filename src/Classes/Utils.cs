/*
 * Returns the version number recorded in the assembly containing Utils.
 */
using System;

namespace IxvaNo.Classes {
  public static class Utils {
    public static Version GetCurrentVersion() {
      return typeof(Utils).Assembly.GetName().Version;
    }
  }
}
