/*
 * Static entry point for the native print layer. Initialize must run first: it stores the optional
 * script runner, runs the native init, silences missing-property warnings on the command store,
 * and calls every public static parameterless registerTypeConversion in this assembly.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Reflection;

public class GeoPrint {
  private static IScriptRunner _ScriptRunner = null;

  protected static DataObject CommandStore {
    get {
      return Database.instance().getCommandStore();
    }
  }

  public static void Initialize() {
    Initialize(null);
  }

  public static void Initialize(IScriptRunner Runner) {
    _ScriptRunner = Runner;
    csharpprintheadlessFIXED.Init();
    CommandStore.setWarnAboutPropertyNotExisting(false);
    Assembly assem = Assembly.GetExecutingAssembly();
    foreach(Type type in assem.GetTypes()) {
        // GetMethod finds only public methods. Invoke with a null target requires the method to be
        // static and parameterless.
        MethodInfo register = type.GetMethod("registerTypeConversion");
      if ( register != null ) {
          register.Invoke(null, null);
      }
    }
  }

  public static bool CanExecute {
    get {
      // Without a runner, both this property and RunScript return false instead of throwing.
      return _ScriptRunner != null && _ScriptRunner.CanExecute;
    }
  }

  public static bool RunScript(Uri Source) {
    return _ScriptRunner != null && _ScriptRunner.RunScript(Source);
  }
}

}
