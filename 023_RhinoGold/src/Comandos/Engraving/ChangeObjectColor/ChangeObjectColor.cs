/*
 * Gives selected objects an explicit display color, but only when the enterprise license check
 * passes. Interactive runs select objects and then take any color from a Windows color dialog that
 * opens on red. Scripted runs read an integer code, select objects, and map the code to a fixed
 * named color. Both paths copy each object's attributes, switch the color source to the object,
 * store the color and write the attributes back. Only the scripted path clears the selection
 * afterwards.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RGLocalization;

namespace RhinoGold.Comandos.Engraving.ChangeObjectColor
{
    [Guid("e3e51407-fec6-415f-a3f4-d4740f1ccad6")]
    public class ChangeObjectColor : Command
    {
        /// <summary>
        /// Rhino creates the command once, and the constructor keeps that object for Instance.
        /// </summary>
        public ChangeObjectColor()
        {
            Instance = this;
        }

        public static ChangeObjectColor Instance { get; private set; }

        public override string EnglishName
        {
            get { return Common.comChangeObjectColor; }
        }

        public override string LocalName
        {
            get { return Localize.comChangeObjectColor; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseChecker.IsEnterprise())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            if (mode == RunMode.Interactive)
            {
                ObjRef[] addedobjrefs;
                Result r = RhinoGet.GetMultipleObjects(Localize.sSelect_Objects, true, ObjectType.AnyObject, out addedobjrefs);
                // When no selection array is returned, the command ends before the color dialog
                // opens.
                if (addedobjrefs == null)
                    return Result.Failure;

                Color color;

                // AllowFullOpen enables the custom color editor, AnyColor shows every available
                // color in the basic set, and SolidColorOnly set to false permits dithered colors.
                ColorDialog colorDialog = new ColorDialog();
                colorDialog.AllowFullOpen = true;
                colorDialog.AnyColor = true;
                colorDialog.SolidColorOnly = false;
                colorDialog.Color = Color.Red;

                var result = colorDialog.ShowDialog();
                // Closing the dialog with anything other than OK aborts the command before any
                // object is changed.
                if (result == DialogResult.OK)
                {
                    color = colorDialog.Color;
                }
                else
                {
                    return Result.Failure;
                }


                foreach (ObjRef objref in addedobjrefs)
                {
                    ObjectAttributes att = objref.Object().Attributes;
                    // ColorFromObject makes Rhino display ObjectColor rather than the layer color.
                    att.ColorSource = ObjectColorSource.ColorFromObject;
                    att.ObjectColor = color;

                    bool v = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objref, att, true);
                }
            }
            else
            {
                // -1 is the no-input sentinel checked below. Any other value, including 0,
                // continues to object selection.
                int colorIndex = -1;

                Result r = RhinoGet.GetInteger(Localize.sColor, false, ref colorIndex);
                if (colorIndex == -1)
                    return Result.Failure;

                ObjRef[] addedobjrefs;
                Result t = RhinoGet.GetMultipleObjects(Localize.sSelect_Objects, true, ObjectType.AnyObject, out addedobjrefs);
                if (addedobjrefs == null)
                    return Result.Failure;


                // Codes outside 1 to 11, such as 0 or 12, match no case and keep this white. For
                // example, 7 gives DodgerBlue and 11 gives Black.
                Color color = Color.White;
                switch (colorIndex)
                {
                    case 1:
                        color = Color.Yellow;
                        break;
                    case 2:
                        color = Color.Orange;
                        break;
                    case 3:
                        color = Color.DeepPink;
                        break;
                    case 4:
                        color = Color.Red;
                        break;
                    case 5:
                        color = Color.LimeGreen;
                        break;
                    case 6:
                        color = Color.SeaGreen;
                        break;
                    case 7:
                        color = Color.DodgerBlue;
                        break;
                    case 8:
                        color = Color.Purple;
                        break;
                    case 9:
                        color = Color.Blue;
                        break;
                    case 10:
                        color = Color.Brown;
                        break;
                    case 11:
                        color = Color.Black;
                        break;

                }

                foreach (ObjRef objref in addedobjrefs)
                {
                    ObjectAttributes att = objref.Object().Attributes;
                    // This is the same attribute update as in the interactive branch, so both
                    // paths leave objects colored from the object rather than the layer.
                    att.ColorSource = ObjectColorSource.ColorFromObject;
                    att.ObjectColor = color;

                    bool v = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objref, att, true);
                }

                // Only this scripted branch clears the selection, so the recolored objects are no
                // longer highlighted afterwards.
                int selections = RhinoDoc.ActiveDoc.Objects.UnselectAll();
            }

            return Result.Success;
        }
    }
}
