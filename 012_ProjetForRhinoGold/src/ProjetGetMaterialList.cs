/*
 * Rhino command "ProjetGetMaterialList": it writes each material name returned for the plug-in's
 * current printer to the Rhino command line, one name per line. It uses the shared printer object
 * as it is, without checking or opening a connection first.
 */
using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System.Runtime.InteropServices;
using static Syrevex.Print.Headless.GPEnum;
using Syrevex.Print.Headless;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("0cc1050c-3996-4f4c-affa-091f7cb697f1")]
    public class ProjetGetMaterialList : Rhino.Commands.Command
    {
        public ProjetGetMaterialList()

        {
            TheCommand = this;
        }

        private static ProjetGetMaterialList TheCommand;
        public static ProjetGetMaterialList Instance
        {
            get { return TheCommand; }
        }

        public override string EnglishName
        {
            get { return "ProjetGetMaterialList"; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            Projet1200 projet = RhinoProjetPlugIn.ProJet;

            // Wrapping the list enumerator in using disposes it after the loop, so this works like
            // a foreach over the list. If the list is empty, nothing is written and the command
            // still returns Success.
            using (List<string>.Enumerator enumerator = projet.GetMaterialList(projet.CurrentPrinter).GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    string materialName = enumerator.Current;
                    RhinoApp.WriteLine(materialName);
                }
            }
            return Rhino.Commands.Result.Success;
        }
    }
}
