/*
 * Defines a Rhino command whose run hands a freshly built UserControlDynamicPolarArray to the
 * RhinoGold command manager under the command's English name, and maps the manager's boolean
 * answer to Success or Failure. The constructor stores the instance statically so TheCommand can
 * return it.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.UI;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Transform.DynamicPolarArray
{
    [System.Runtime.InteropServices.Guid("483c3a89-a6ab-4a59-a824-1321d086d936")]
   public class DynamicPolarArrayCmd : Rhino.Commands.Command
   {
       #region Constructors
         /// <summary>
         /// Stays null until the constructor runs, and each construction overwrites it with the
         /// newest instance.
         /// </summary>
         private static DynamicPolarArrayCmd _thecommand;
        public DynamicPolarArrayCmd()
        {
          _thecommand=this;
        }
          
        /// <summary>The only instance of this command.</summary>
        public static DynamicPolarArrayCmd TheCommand
        {
          get { return _thecommand; }
        }
        /// <summary>The command name as it appears on the Rhino command line.</summary>
        public override string EnglishName
        {
          get {return RGLocalization.Common.comDynamicPolarArray; }
        }
        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comDynamicPolarArray;
            }
        }

        #endregion Constructors
       protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
       {
           // A new control is created on every run, and only a false return counts as Failure.
           if (RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlDynamicPolarArray>(new UserControlDynamicPolarArray(), EnglishName) == false)
               return Result.Failure;
           return Result.Success;
       }
   }
}
