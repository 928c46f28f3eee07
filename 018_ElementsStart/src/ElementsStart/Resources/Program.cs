/*
 * Entry point that runs the splash dialog on an STA thread. When Shift is held at launch, it first
 * asks whether to reset the interface and, on Yes, deletes the stored 5.0 and 6.0 interface
 * subtrees from the current user's registry.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using RhinoGoldStart;

namespace ElementsStart.Resources
{
  static class Program
  {
    [STAThread]
    static void Main(string[] args)
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      if (Control.ModifierKeys == Keys.Shift)
      {
        var result = MessageBox.Show(ResourceStrings.Do_you_want_to_reset_the_RhinoGold_UI_,
          "RhinoGold 5.0", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (result == DialogResult.Yes)
        {
          // Passing false ignores a missing subtree instead of throwing.
          Registry.CurrentUser.DeleteSubKeyTree(@"Software\TelteRa\Rhinoceros\6.0\Interface", false);
          Registry.CurrentUser.DeleteSubKeyTree(@"Software\TelteRa\Rhinoceros\5.0\Interface", false);
        }
        
        Application.Run(new ElementsStartDlg(args));
      }else
      {
        Application.Run(new ElementsStartDlg(args));
      }
      
    }
  }
}
