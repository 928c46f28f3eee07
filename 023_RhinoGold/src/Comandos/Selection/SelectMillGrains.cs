/*
 * Checks the core license, asks ContentManager.SelectByType for MillGrainObject content, and then
 * selects the document object each item points to through its MilgrainsId. The views are redrawn
 * afterwards so the new selection shows. A null result from SelectByType makes the command fail;
 * an empty result selects nothing and still succeeds.
 */
using System;
using System.Linq;

using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Commands;

using RhinoGold.RhinoGoldSystem.Content;
using EvroTra.Objects;


namespace RhinoGold.Comandos.Selection
{
    /// <summary>
    /// Rhino identifies the command by this Guid, so it must stay unique among commands.
    /// </summary>
    [System.Runtime.InteropServices.Guid("2d669bdf-df27-43e7-83bf-ce4e56a5f9a4")]
    public class SelectMillGrains : Command
    {
        #region Private Fields

        private static SelectMillGrains _cmd;
        #endregion

        #region Constructors

        public SelectMillGrains()
        {
            // Each construction overwrites the field, so TheCommand yields the latest instance, or
            // null before any.
            _cmd = this;
        }
        #endregion

        #region Properties

        public static SelectMillGrains TheCommand
        {
            get { return _cmd; }
        }


        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comSelMillGrains;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comSelMillGrains;
            }
        }
        #endregion

        #region Methods

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // 1) Check license
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.HasCoreModuleLicense())
            {
                // Without the core license, the message is printed and Failure is returned before
                // any lookup.
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);

                return Result.Failure;
            }

            var millGrains = ContentManager.SelectByType(typeof(MillGrainObject));

            // Cast is lazy, so every element is converted only while the loop enumerates it, and
            // an element that is not a MillGrainObject throws InvalidCastException there rather
            // than on this line.
            var milgrainObjects = millGrains != null ? millGrains.Cast<MillGrainObject>() : null;

            if (milgrainObjects == null)
                return Result.Failure;

            foreach (var mgo in milgrainObjects)
            {
                // Selects the object whose Guid is stored in MilgrainsId in the active document's
                // object table; the returned flag is stored in a local and not checked.
                var number = RhinoDoc.ActiveDoc.Objects.Select(mgo.MilgrainsId);
            }
            // The redraw comes after the whole loop, so the view refreshes once for all selected
            // objects.
            RhinoDoc.ActiveDoc.Views.Redraw();

            return Result.Success;
        }

        #endregion
    }
}
