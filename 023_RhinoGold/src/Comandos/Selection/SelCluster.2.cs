/*
 * Holds thirteen Rhino commands that all follow one pattern. Each checks the plug-in licence, logs
 * its EnglishName through the plug-in's analytics call, and passes one fixed object type to
 * ContentManager.SelectByType before returning Success. The commands differ only in their GUID,
 * their localized names, the type they pass and the name of the static accessor, which is either
 * Instance or TheCommand. Each class stores its last constructed instance in a static field that
 * this accessor exposes.
 */
using System;
using Rhino.Commands;
using Rhino.PlugIns;
using Rhino.UI;
using Rhino;
using Belronix.Services.Localization;
using RhinoGold.RhinoGoldSystem.Content;
using EvroTra.Objects;
using System.Security;

namespace RhinoGold.Comandos.Selection
{
    /// <summary>
    /// Rhino identifies a command by this GUID, so it must be unique among the plug-in's commands
    /// and must stay fixed for the command to keep its identity.
    /// </summary>
    [System.Runtime.InteropServices.Guid("ea0afac1-ac2d-4f14-bf77-26e8af6880e3")]
    public class SelCluster : Rhino.Commands.Command
    {
        /// <summary>
        /// Every construction overwrites this field, so Instance returns the latest SelCluster
        /// built, or null if none has been built yet.
        /// </summary>
        static SelCluster _instance;
        public SelCluster()
        {
            _instance = this;
        }
        public static SelCluster Instance { get { return _instance; } }
        /// <summary>
        /// EnglishName is read from the Common table and LocalName from the Localize table. The
        /// English value is also the key that RunCommand sends to analytics.
        /// </summary>
        public override string EnglishName { get { return RGLocalization.Common.comSelCluster; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelCluster; } }

        #region RunCommand

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // The licence check runs first, so an unlicensed run prints the localized message and
            // returns Failure without logging analytics or calling SelectByType.
            if (!RhinoGoldPlugIn.ThePlugin.licenss.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            ContentManager.SelectByType(typeof(ClusterObject));
            // Success is reported whatever SelectByType selects, as long as the call returns
            // normally.
            return Rhino.Commands.Result.Success;
        }

        #endregion
    }

    [System.Runtime.InteropServices.Guid("3f3f257f-1b14-46da-900b-0690d7806b76")]
    public class SelectBevels : Rhino.Commands.Command
    {
        /// <summary>
        /// This class follows the TheCommand naming instead of Instance. The field still holds the
        /// last SelectBevels constructed, and it is null before any construction.
        /// </summary>
        static SelectBevels _Command;
        public SelectBevels()
        {
            _Command = this;
        }
        public static SelectBevels TheCommand { get { return _Command; } }
        public override string EnglishName { get { return RGLocalization.Common.comSelBevels; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelBevels; } }

        #region RunCommand

        /// <summary>
        /// Uses the same fixed order as its neighbours: licence gate, then the analytics entry
        /// keyed by EnglishName, then the selection call.
        /// </summary>
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.licenss.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            // BevelObject is the only value that sets this RunCommand apart from the others in
            // this file.
            ContentManager.SelectByType(typeof(BevelObject));
            return Rhino.Commands.Result.Success;
        }

        #endregion
    }

    [System.Runtime.InteropServices.Guid("e3301103-2c43-4e6c-9529-88ae21ce30fd")]
    public class SelectBezels : Rhino.Commands.Command
    {
        /// <summary>
        /// Backing field for TheCommand; the constructor replaces it on every construction.
        /// </summary>
        static SelectBezels _Command;
        public SelectBezels()
        {
            _Command = this;
        }
        public static SelectBezels TheCommand { get { return _Command; } }
        public override string EnglishName { get { return RGLocalization.Common.comSelBezels; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelBezels; } }

        #region RunCommand

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.licenss.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            // This line is reached only after the licence check and the analytics call have both
            // passed, so an unlicensed run never requests the BezelObject selection.
            ContentManager.SelectByType(typeof(BezelObject));
            return Rhino.Commands.Result.Success;
        }

        #endregion
    }

    [System.Runtime.InteropServices.Guid("c293d09d-aca6-414b-bd9e-56f6fbf449fe")]
    public class SelectCabochons : Rhino.Commands.Command
    {
        /// <summary>
        /// The constructor overwrites this field on each construction; TheCommand returns whatever
        /// it holds at the moment.
        /// </summary>
        static SelectCabochons _Command;
        public SelectCabochons()
        {
            _Command = this;
        }
        public static SelectCabochons TheCommand { get { return _Command; } }
        public override string EnglishName { get { return RGLocalization.Common.comSelCabochons; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelCabochons; } }

        #region RunCommand

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.licenss.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            // With an invalid licence this line is never reached, so no CabochonObject selection
            // is requested and the command reports Failure.
            ContentManager.SelectByType(typeof(CabochonObject));
            return Rhino.Commands.Result.Success;
        }

        #endregion
    }

    [System.Runtime.InteropServices.Guid("0f1fa0e4-4246-4d89-a901-d772918c851a")]
    public class SelectChannels : Rhino.Commands.Command
    {
        static SelectChannels _Command;
        public SelectChannels()
        {
            _Command = this;
        }
        public static SelectChannels TheCommand { get { return _Command; } }
        public override string EnglishName { get { return RGLocalization.Common.comSelChannels; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelChannels; } }

        #region RunCommand

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.licenss.LicenseIsValid())
            {
                // The message comes from the localized table. Returning Failure tells Rhino that
                // the command did not complete.
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            // ChannelObject is passed as a Type object, not an instance, so the call needs no
            // existing channel to look up the type.
            ContentManager.SelectByType(typeof(ChannelObject));
            return Rhino.Commands.Result.Success;
        }

        #endregion
    }

    [System.Runtime.InteropServices.Guid("952f4d26-115c-4f71-9a81-6d500a97ef18")]
    public class SelectCutters : Rhino.Commands.Command
    {
        static SelectCutters _Command;
        public SelectCutters()
        {
            _Command = this;
        }
        public static SelectCutters TheCommand { get { return _Command; } }
        public override string EnglishName { get { return RGLocalization.Common.comSelCutters; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelCutters; } }

        #region RunCommand

        /// <summary>
        /// Takes the same path as every command here. The doc and mode arguments are not consulted,
        /// so the outcome depends only on the licence and on SelectByType.
        /// </summary>
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.licenss.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            // Analytics is recorded before the selection call, so the run is logged even if
            // SelectByType then throws.
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            ContentManager.SelectByType(typeof(CutterObject));
            return Rhino.Commands.Result.Success;
        }

        #endregion
    }

    [System.Runtime.InteropServices.Guid("eea03da4-43a7-46a8-8a23-613547b493cf")]
    public class SelectDynamicProfiles : Rhino.Commands.Command
    {
        /// <summary>
        /// Holds the last SelectDynamicProfiles built. Nothing in this class resets it, so it keeps
        /// that reference after later constructions of other commands.
        /// </summary>
        static SelectDynamicProfiles _Command;
        public SelectDynamicProfiles()
        {
            _Command = this;
        }
        public static SelectDynamicProfiles TheCommand { get { return _Command; } }
        public override string EnglishName { get { return RGLocalization.Common.comSelDynamicProfiles; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelDynamicProfiles; } }

        #region RunCommand

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.licenss.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            // DynamicProfileObject is the fixed type handed to the shared selection helper.
            ContentManager.SelectByType(typeof(DynamicProfileObject));
            return Rhino.Commands.Result.Success;
        }

        #endregion
    }

    [System.Runtime.InteropServices.Guid("3acd3fdf-17b3-4fdd-b1e3-cad694fc67b1")]
    public class SelectGauges : Rhino.Commands.Command
    {
        /// <summary>
        /// Backing field for TheCommand; it is null until Rhino constructs this command.
        /// </summary>
        static SelectGauges _Command;
        public SelectGauges()
        {
            _Command = this;
        }
        public static SelectGauges TheCommand { get { return _Command; } }
        public override string EnglishName { get { return RGLocalization.Common.comSelGauges; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelGauges; } }

        #region RunCommand

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.licenss.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            // Success follows the GaugeObject call unconditionally once the licence check has
            // passed.
            ContentManager.SelectByType(typeof(GaugeObject));
            return Rhino.Commands.Result.Success;
        }

        #endregion
    }

    [System.Runtime.InteropServices.Guid("dc200590-42df-471b-aea0-ce827817d887")]
    public class SelectGems : Rhino.Commands.Command
    {
        /// <summary>
        /// Like SelCluster and SelectHeads, this class exposes its last instance through Instance
        /// rather than TheCommand.
        /// </summary>
        static SelectGems _instance;
        public SelectGems()
        {
            _instance = this;
        }

        public static SelectGems Instance { get { return _instance; } }
        public override string EnglishName { get { return RGLocalization.Common.comSelGems; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelGems; } }

        #region RunCommand

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.licenss.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            // GemObject is passed here; the licence and analytics steps before it are the same as
            // in every other class in the file.
            ContentManager.SelectByType(typeof(GemObject));
            return Rhino.Commands.Result.Success;
        }

        #endregion
    }

    [System.Runtime.InteropServices.Guid("f7225e2e-36c1-4cda-a362-563193d4763d")]
    public class SelectHeads : Rhino.Commands.Command
    {
        /// <summary>
        /// The constructor overwrites this field, so Instance returns the latest SelectHeads built.
        /// </summary>
        static SelectHeads _instance;
        public SelectHeads()
        {
            _instance = this;
        }
        public static SelectHeads Instance { get { return _instance; } }
        public override string EnglishName { get { return RGLocalization.Common.comSelHeads; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelHeads; } }

        #region RunCommand

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.licenss.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            // Requests the HeadObject selection only after a valid licence check and the analytics
            // call.
            ContentManager.SelectByType(typeof(HeadObject));
            return Rhino.Commands.Result.Success;
        }

        #endregion
    }

    [System.Runtime.InteropServices.Guid("2d669bdf-df27-43e7-83bf-ce4e56a5f9a4")]
    public class SelectMillGrains : Rhino.Commands.Command
    {
        /// <summary>
        /// Backing field for TheCommand, replaced on each construction.
        /// </summary>
        static SelectMillGrains _Command;
        public SelectMillGrains()
        {
            _Command = this;
        }
        public static SelectMillGrains TheCommand { get { return _Command; } }
        public override string EnglishName { get { return RGLocalization.Common.comSelMillGrains; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelMillGrains; } }

        #region RunCommand

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.licenss.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            // MillGrainObject is the only value that distinguishes this command's run path.
            ContentManager.SelectByType(typeof(MillGrainObject));
            return Rhino.Commands.Result.Success;
        }

        #endregion
    }

    [System.Runtime.InteropServices.Guid("db800060-dd7d-4669-a24d-e4ace3a0410a")]
    public class SelectPaves : Rhino.Commands.Command
    {
        /// <summary>
        /// TheCommand reads this field; it is null until a SelectPaves has been constructed.
        /// </summary>
        static SelectPaves _Command;
        public SelectPaves()
        {
            _Command = this;
        }
        public static SelectPaves TheCommand { get { return _Command; } }
        public override string EnglishName { get { return RGLocalization.Common.comSelPaves; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelPaves; } }

        #region RunCommand

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.licenss.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            // PaveObject is the fixed type passed to the selection helper after the licence check
            // and analytics steps.
            ContentManager.SelectByType(typeof(PaveObject));
            return Rhino.Commands.Result.Success;
        }

        #endregion
    }

    [System.Runtime.InteropServices.Guid("9c4e14ed-e0cd-4a0f-a8ea-f8ad29b4c0c9")]
    public class SelectPearls : Rhino.Commands.Command
    {
        /// <summary>
        /// Backing field for TheCommand; the last construction wins.
        /// </summary>
        static SelectPearls _Command;
        public SelectPearls()
        {
            _Command = this;
        }
        public static SelectPearls TheCommand { get { return _Command; } }
        public override string EnglishName { get { return RGLocalization.Common.comSelPearls; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelPearls; } }

        #region RunCommand

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.licenss.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            // As in every command here, RunCommand returns Failure only on the licence path and
            // Success otherwise.
            ContentManager.SelectByType(typeof(PearlObject));
            return Rhino.Commands.Result.Success;
        }

        #endregion
    }
}
