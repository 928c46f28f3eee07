/*
 * Gives selected objects an object color of their own. In interactive runs the color is picked in
 * a Windows color dialog after the objects are selected. Other run modes read a color number
 * first, then the objects, and map the number through a fixed table. In both branches each
 * object's attributes are switched to use the object color and are written back to the document.
 */
using System.Drawing;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using RhinoGold;
using RGLocalization;

namespace RhinoGold.Comandos.Engraving.ChangeObjectColor
{
    [System.Runtime.InteropServices.Guid("e3e51407-fec6-415f-a3f4-d4740f1ccad6")]
    public class ChangeObjectColor : Command
    {
        private static ChangeObjectColor _instance;

        public ChangeObjectColor()
        {
            _instance = this;
        }

        public static ChangeObjectColor Instance
        {
            get { return _instance; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comChangeObjectColor; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comChangeObjectColor; }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);


            // The two branches differ in order: the interactive branch asks for objects before the
            // color, and the scripted branch asks for the color number before the objects.
            if (mode == RunMode.Interactive)
            {
                // Permite selecionar múltiples objetos de todos los tipos
                ObjRef[] btnObjectRefs;
                var btnObjectsRes = RhinoGet.GetMultipleObjects(Localize.sSelect_Objects, true,
                        Rhino.DocObjects.ObjectType.AnyObject, out btnObjectRefs);

                // Termina la ejecución del comando si no se selecciona ningún objeot
                if (btnObjectRefs == null)
                    return Result.Failure;

                Color color;
                // The dialog opens on red and allows custom colors. Closing it with anything but
                // OK ends the command with Failure and leaves the objects unchanged.
                System.Windows.Forms.ColorDialog dlg = new ColorDialog();

                dlg.AllowFullOpen = true;
                dlg.AnyColor = true;
                dlg.SolidColorOnly = false;
                dlg.Color = System.Drawing.Color.Red;

                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    color = dlg.Color;
                }
                else
                {
                    return Result.Failure;;
                }

                foreach (var objRef in btnObjectRefs)
                {
                    var attributes = objRef.Object().Attributes;
                    // Setting ColorFromObject makes ObjectColor take effect rather than the layer
                    // color.
                    attributes.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;
                    attributes.ObjectColor = color;

                    // Attributes are written back one object at a time with quiet set to true, and
                    // the returned bool is not checked.
                    bool bool4 = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objRef, attributes, true);
                }


            }
            else
            {                

                // -1 marks a missing answer: if the value is still -1 after the prompt, the
                // command fails before asking for objects.
                int colorNumber = -1;
                var res = RhinoGet.GetInteger(
                    "GoldCAM Color: 1:Yellow 2:Orange 3:Pink 4:Red 5:Green 6:DarkGreen 7:Blue 8:Purple 9:Dark Blue 10: Brown 11: Black", false, ref colorNumber);

                if (colorNumber == -1)
                {
                    return Result.Failure;
                }

                // Permite selecionar múltiples objetos
                ObjRef[] btnObjectRefs;
                var btnObjectsRes = RhinoGet.GetMultipleObjects(Localize.sSelect_Objects, true,
                        Rhino.DocObjects.ObjectType.AnyObject, out btnObjectRefs);

                // Termina la ejecución del comando si no se selecciona ningún objeot
                if (btnObjectRefs == null)
                    return Result.Failure;
                
                // White is the fallback, so numbers outside 1 to 11, such as 0 or 12, leave it in
                // place and those objects become white.
                System.Drawing.Color color = System.Drawing.Color.White;
                switch (colorNumber)
                {
                    case 1:
                        color = System.Drawing.Color.Yellow;
                        break;
                    case 2:
                        color = System.Drawing.Color.Orange;
                        break;
                    case 3:
                        color = System.Drawing.Color.DeepPink;
                        break;
                    case 4:
                        color = System.Drawing.Color.Red;
                        break;
                    // The table is fixed by number, so 5 gives LimeGreen and 6 gives SeaGreen;
                    // reordering the cases changes what scripts receive.
                    case 5:
                        color = System.Drawing.Color.LimeGreen;
                        break;
                    case 6:
                        color = System.Drawing.Color.SeaGreen;
                        break;
                    case 7:
                        color = System.Drawing.Color.DodgerBlue;
                        break;
                    case 8:
                        color = System.Drawing.Color.Purple;
                        break;
                    case 9:
                        color = System.Drawing.Color.Blue;
                        break;
                    case 10:
                        color = System.Drawing.Color.Brown;
                        break;
                    case 11:
                        color = System.Drawing.Color.Black;
                        break;
                }

                foreach (var objRef in btnObjectRefs)
                {
                    var attributes = objRef.Object().Attributes;
                    attributes.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;

                    attributes.ObjectColor = color;
                    var bool4 = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objRef, attributes, true);
                }

                // Only the scripted branch calls UnselectAll after writing the colors.
                var uo = Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
            }
            return Result.Success;
        }
    }
}
