using System;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.PlugIns;
using Syrevex.Print.Headless;

namespace ProjetForRhinoGold
{
    /// <summary>
    /// Holds the single printer object and connection flag shared by every Projet command.
    /// </summary>
    public class RhinoProjetPlugIn : Rhino.PlugIns.PlugIn
    {
        ///<value>Public properties static because only one instance of a given plugin can be loaded</value> 
        public static Projet1200 ProJet;
        public static bool IsProjetConnected;
        public static Guid PluginGuid;

        private static RhinoProjetPlugIn _instance;

        public RhinoProjetPlugIn()
        {
            Instance = this;
            PluginGuid = this.Id;
            // create instance of ProJet
            ProJet = new Projet1200();
            // Starts disconnected; each command tries to connect on first use.
            IsProjetConnected = false;

        }

        /// <summary>
        /// Sets IsProjetConnected from the offline connection attempt, so a failed retry clears a
        /// flag that was true.
        /// </summary>
        static public bool ConnectToProjet()
        {
            bool b = ProJet.InitializeOfflineProjetConnection();
            IsProjetConnected = b;
            // Lets pending window messages run after connecting so the UI can catch up before the
            // command goes on.
            System.Windows.Forms.Application.DoEvents();
            return b;
        }

        ///<summary>Gets the only instance of the RhinoProjetPlugIn plug-in.</summary>
        public static RhinoProjetPlugIn Instance
        {
            get { return _instance; }
            private set { _instance = value; }
        }
    }
}
