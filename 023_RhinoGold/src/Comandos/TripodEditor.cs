/*
 * Provides two tripod commands. TripodEditor saves a named set of selected meshes through
 * TripodGeometry.Save. TripodSelector lists the tripod names in Kernel.LibraryTripods and lets the
 * user pick one. The chosen tripod is applied through Tripod.SetTripod and then also stored with
 * Register.SaveOnCu under the product settings key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CommonSkin.Tripod;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra;
using IXVANOR;

namespace RhinoGold.Comandos
{
    [System.Runtime.InteropServices.Guid("5a5152e2-fa1f-4a76-8e9e-63f06249b889")]
    public class TripodEditor: Command 
    {
        private static TripodEditor _instance;
        public TripodEditor()
        {
            _instance = this;
        }
        public static TripodEditor TheCommand
        {
            get { return TripodEditor._instance; }
        }
        #region RhinoCommon Command Members
        public override string EnglishName
        {
            get { return RGLocalization.Common.comCreateTripod;; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comCreateTripod; }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
           
            var objrs = new ObjRef[] { };
            // Passing true lets the prompt end with nothing selected and still succeed. Only a
            // null array is rejected below, so an empty array can reach Save.
            var res = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_meshes, true, ObjectType.Mesh, out objrs);
            if (res == Result.Success && objrs != null)
            {
                var name = string.Empty;
                // The prompt's own result is not checked. A cancelled or blank entry leaves name
                // empty, and the next line turns that into Cancel.
                RhinoGet.GetString(RGLocalization.Localize.sName, false, ref name);
                if (string.IsNullOrEmpty(name)) return Result.Cancel;
                // Each reference is resolved to its document object before saving. If Save reports
                // false, a message is printed and the command returns Cancel instead of Success.
                if (TripodGeometry.Save(name,  objrs.Select(r=>r.Object()).ToList()))
                {
                    return Result.Success;
                }
                else
                {
                    RhinoApp.WriteLine(RGLocalization.Localize.sThis_tripod_is_not_valid__Is_not_saved_);
                    return Result.Cancel;
                }

            }
            return Result.Cancel;
        }
        #endregion
    }

    [System.Runtime.InteropServices.Guid("5e040623-02a5-4e4a-94f0-910e529bff39")]
    public class TripodSelector : Command
    {
        private static TripodSelector _instance;
        public TripodSelector()
        {
            _instance = this;
        }
        public static TripodSelector TheCommand
        {
            get { return TripodSelector._instance; }
        }
        #region RhinoCommon Command Members
        public override string EnglishName
        {
            get { return RGLocalization.Common.comSelectTripod; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comSelectTripod; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
           var listTripod = new List<string>();
            // Names are listed in library order, and duplicate names are kept as they are.
            listTripod.AddRange(Kernel.LibraryTripods.Items.Select(x =>x.Name));

            // A null result means the dialog was dismissed without a choice, which returns
            // Nothing.
            var result = Rhino.UI.Dialogs.ShowComboListBox(RGLocalization.Localize.sTripod, RGLocalization.Localize.sSelect_a_tripod, listTripod);
            if (result == null)
                return Result.Nothing;

            var sTripod = (string)result;


            // The tripod is applied first and then persisted. The stored value's name is read from
            // string table entry 100491.
            Tripod.SetTripod(sTripod);
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                              Icons.StringTable2.ReadString(100491),
                              sTripod);  
            return Result.Success;
        }

        #endregion

    }
}
