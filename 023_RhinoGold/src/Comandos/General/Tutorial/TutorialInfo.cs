/*
 * Holds one tutorial step's data: texts and images to draw, a top-most flag, optional mouse and
 * key callbacks that each return a bool, and an untyped associated element.
 */
using System;
using System.Windows.Forms;


namespace RhinoGold.Comandos.General.Tutorial {
  public class TutorialInfo {

    public const string ATTRIBUTE_TITLE = "Title";

    public string[] Attributtes;

    public TextInfo[] Text;
    public bool TopMost;

    public ImageInfo[] Images;

    public Func<bool, MouseEventArgs, bool> MouseDown;
    public Func<bool, MouseEventArgs, bool> MouseUp;
    public Func<bool, MouseEventArgs, bool> MouseDoubleClick;
    public Func<bool, MouseEventArgs, bool> MouseMove;
    public Func<int, bool> MouseWheel;


    public Func<Keys, bool> KeyDown;
    public Func<Keys, bool> KeyUp;

    public object Element;
  }
}
