/*
 * Activates the printer registration from a Rhino command. It connects through RhinoProjetPlugIn
 * when no connection exists, fills the shared RhinoProjetPlugIn.ProJet object with fixed contact
 * fields, and then calls Activate on it.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Syrevex.Print.Headless;
using Rhino.DocObjects;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("91fcbabc-5ee3-4a26-ac9c-b6022605e060")]
    public class ProjetActivateRegistration : Command
    {
        public ProjetActivateRegistration()
        {
            // Rhino creates one instance of each command class, and the constructor records it in
            // Instance.
            Instance = this;
        }

        ///<summary>The only instance of the ProjetActivateRegistration command.</summary>
        public static ProjetActivateRegistration Instance { get; private set; }

        public override string EnglishName
        {
            get { return "Activate"; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Activate with a test user
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                bool ConnectResult = RhinoProjetPlugIn.ConnectToProjet();
            }

            // The contact fields are set on the same shared object that Activate is then called
            // on, so they are in place before that call.
            var Projet1200 = RhinoProjetPlugIn.ProJet;
            Projet1200.Email = "test.user@mail.example";
            Projet1200.FirstName = "Test";
            Projet1200.LastName = "User";
            Projet1200.Phone = "5550100000";
            Projet1200.Address1 = "1 Sample Street";
            Projet1200.Company = "Sample Company";

            GPEnum.ErrorCode ActivateResult = Projet1200.Activate();

            return Result.Success;
        }
    }
}
