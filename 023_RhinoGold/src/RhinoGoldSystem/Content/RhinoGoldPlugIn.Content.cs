/*
 * ContentManager hooks Rhino document, command and idle events to track the objects a command
 * adds, replaces or duplicates. After a successful command it rebuilds history for those objects
 * and relinks their mother references. When a file opens, it rebuilds RhinoGold objects from a
 * type string saved in each geometry's user dictionary. Before a save, it asks each RhinoGold
 * object to store its data. Tree refreshes are deferred: handlers set m_TreeMustBeModified, and
 * the Idle handler raises TreeMustBeModified, which Lock holds back. Init must run first because
 * it creates the tracking collections; the class also offers selection, show/hide, gem queries and
 * editor dispatch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Icons;
using Rhino;
using Rhino.ApplicationSettings;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.Geometry;
using Rhino.Render;
using Rhino.Runtime;
using RGLocalization;
using RhinoGold.Comandos.File.TechReport;
using RhinoGold.Comandos.Gems.GemsRecovery;
using RhinoGold.IXVANOR.PrivateTools.PresetMaker;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Panels;
using EvroTra.Geometry;
using static EvroTra.Kernel;
using EvroTra.Objects;
using EvroTra.Objects.Support;
using EvroTra.Tools;
using RhinoGold.Comandos.Animation.AnimationStudio;
using RhinoGold.Comandos.File.MigratorAssistant;
using EvroTra.Materials;
using EvroTra;

namespace RhinoGold.RhinoGoldSystem.Content
{
    /// <summary>
    /// Designates a content management class.
    /// </summary>
    public static class ContentManager
    {
        #region Constants

        /// <summary>
        /// Constant name of project header field.
        /// </summary>
        private const string sRhinoEmbossProject = "RhinoEmbossProject";

        /// <summary>
        /// Constant default name of EMBOSS command from Rhino.
        /// </summary>
        private const string sEmbossCmdRhino = "_RhinoEmboss";

        /// <summary>
        /// Constant default name of EMBOSS command from Rhino->CLAY
        /// </summary>
        private const string sEmbossCmdClay = "_ClayEmboss";

        #endregion

        #region Variables and Properties

        /// <summary>
        /// Detects if we are editing existing objects
        /// </summary>
        private static bool m_EditingObjects;

        /// <summary>
        /// Disable events and actions for performance purposes.
        /// </summary>
        private static bool m_Lock;
        /// <summary>
        /// Write-only switch: setting it to false raises the tree event at once, so work done while
        /// locked gets a single refresh at the end instead of one per change.
        /// </summary>
        public static bool Lock
        {
            set
            {
                m_Lock = value;
                // Setting true only blocks OnTreeMustBeModified; it does not queue anything, so
                // the refresh on unlock is what brings the tree up to date.
                if (!m_Lock) OnTreeMustBeModified();
            }
        }

        /// <summary>
        /// Check if content manager is initialized.
        /// </summary>
        public static bool IsInit;

        /// <summary>
        /// Objects hidden by the move to front command.
        /// </summary>
        private static List<RhinoObject> ObjectsInFrontHidden;

        /// <summary>
        /// List of objects added to the doc.
        /// </summary>
        private static List<Guid> ObjectsAdded;

        /// <summary>
        /// Map dictionary that indicates which new objects were added after some objects were modified.
        /// </summary>
        private static Dictionary<Guid, List<Guid>> ObjectsAddedPerObjectModified;

        /// <summary>
        /// Flag reset when a command ends.
        /// </summary>
        private static bool m_ObjectAdded;

        /// <summary>
        /// Indicates that an object has been added.
        /// </summary>
        private static bool m_IsObjectAdded;

        /// <summary>
        /// Detects when objects have been added/deleted to/from the model.
        /// </summary>
        private static bool m_TreeMustBeModified;

        /// <summary>
        /// Id for the object that is being modified in the undo events.
        /// </summary>
        private static Guid m_ModifiedObjectId;

        /// <summary>
        /// Detects when an object has been replaced during a modification.
        /// </summary>
        private static bool m_AddedObjectDuringModification;

        /// <summary>
        /// Raised when the object tree must be refreshed.
        /// </summary>
        public static event EventHandler TreeMustBeModified;

        #endregion

        #region Methods

        /// <summary>
        /// Initialize the content manager.
        /// </summary>
        public static void Init()
        {
            // Attached through AssignDocEvent so that RunHistory and FixReferenceObjects can
            // detach exactly this set while they change the document.
            AssignDocEvent(true);

            RhinoDoc.CloseDocument += OnCloseDocument;
            RhinoDoc.BeginOpenDocument += RhinoDoc_BeginOpenDocument;
            RhinoDoc.EndOpenDocument += RhinoDoc_EndOpenDocument;
            RhinoDoc.BeginSaveDocument += RhinoDoc_BeginSaveDocument;
            RhinoDoc.UndeleteRhinoObject += RhinoDoc_UndeleteRhinoObject;
            RhinoApp.Idle += RhinoApp_Idle;
            Command.BeginCommand += Command_BeginCommand;
            Command.EndCommand += Command_EndCommand;
            IsInit = true;

            // The add and duplicate handlers and Command_BeginCommand/EndCommand read these
            // collections, so they must exist before any such event arrives.
            ObjectsAdded = new List<Guid>();
            ObjectsAddedPerObjectModified = new Dictionary<Guid, List<Guid>>();
        }

        /// <summary>
        /// Executes the TreeMustBeModified event if it's necesary.
        /// </summary>
        private static void RhinoApp_Idle(object sender, EventArgs e)
        {
            // Any number of add/delete events between idles collapse into one refresh here.
            if (m_TreeMustBeModified)
            {
                // When Lock is set, OnTreeMustBeModified does nothing, yet the flag is still
                // cleared below, so the pending refresh is dropped and the one raised when Lock
                // goes false takes its place.
                OnTreeMustBeModified();
                m_TreeMustBeModified = false;
            }
        }

        /// <summary>
        /// If needed, fix the settings in a reference.
        /// </summary>
        private static void FixReferenceObjects(RhinoDoc doc, Dictionary<Guid, List<Guid>> dctPairs)
        {
            // Handlers are detached so objects MotherLinker adds or replaces are not recorded back
            // into the tracking lists it is reading.
            AssignDocEvent(false);

            // dctPairs maps each duplicated source object id to the ids of objects added right
            // after it within the command.
            var refFix = new MotherLinker(doc, dctPairs);
            refFix.ReassignMothers();

            AssignDocEvent(true);
        }

        /// <summary>
        /// Rebuilds history for the given object ids with the tracking handlers detached, so the
        /// rebuild's own additions are not recorded as new ones.
        /// </summary>
        public static void RunHistory(RhinoDoc doc, List<Guid> ids)
        {
            AssignDocEvent(false);

            var historyRunCommand = new HistoryRebuilder(doc, ids);
            historyRunCommand.RebuildHistory();

            AssignDocEvent(true);
        }

        /// <summary>
        /// Assigns and deassigns the required handlers for undo/adding events.
        /// </summary>
        private static void AssignDocEvent(bool status)
        {
            // Calls must alternate true/false; attaching twice with += would register each handler
            // twice and every event would be handled twice.
            if (status)
            {
                RhinoDoc.AddRhinoObject += RhinoDoc_AddRhinoObject;
                RhinoDoc.DeleteRhinoObject += RhinoDoc_DeletedRhinoObject;
                RhinoDoc.ReplaceRhinoObject += RhinoDoc_ReplaceRhinoObject;
                DuplicatedEvent.Duplicated += OnDuplicatedEvent;
            }
            else
            {
                RhinoDoc.AddRhinoObject -= RhinoDoc_AddRhinoObject;
                RhinoDoc.DeleteRhinoObject -= RhinoDoc_DeletedRhinoObject;
                RhinoDoc.ReplaceRhinoObject -= RhinoDoc_ReplaceRhinoObject;
                DuplicatedEvent.Duplicated -= OnDuplicatedEvent;
            }
        }

        /// <summary>
        /// Gets to know if an object has been duplicated
        /// </summary>
        private static void OnDuplicatedEvent(object sender, EventArgs e)
        {
            // Duplicates raised inside a pending replacement, or outside any command, are not
            // tracked.
            if (m_AddedObjectDuringModification || !Command.InCommand())
                return;

            // The sender is taken to be the duplicated RhinoObject; its id becomes the key under
            // which the next added object is filed.
            var newModifiedObjectId = (sender as RhinoObject).Id;
            // An existing key keeps its list, so repeated duplication of the same object keeps
            // appending to one entry.
            if (!ObjectsAddedPerObjectModified.ContainsKey(newModifiedObjectId))
                ObjectsAddedPerObjectModified.Add(newModifiedObjectId, new List<Guid>());

            // These two fields arm RhinoDoc_AddRhinoObject to file the next added object under
            // this key.
            m_ModifiedObjectId = newModifiedObjectId;
            m_IsObjectAdded = true;
        }

        /// <summary>
        /// Executes actions before start a command.
        /// </summary>
        private static void Command_BeginCommand(object sender, CommandEventArgs e)
        {
            // Remove all reference to objects when a command starts. We dont need more that one command undo's this info.
            ObjectsAdded = new List<Guid>();
            // Tracking is per command: anything collected by an earlier command is discarded here.
            ObjectsAddedPerObjectModified = new Dictionary<Guid, List<Guid>>();

            //Command to hide all CustomGem Objects
            if (e.CommandEnglishName == "Move2Front")
            {
                //Hides Custom Gem Objects
                ObjectsInFrontHidden = new List<RhinoObject>();

                // Default enumeration, so objects already hidden are neither hidden again nor
                // recorded.
                List<RhinoObject> lstObjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject).ToList();
                foreach (RhinoObject gem in lstObjects)
                {
                    RhinoObject rhinoGem = gem;
                    // Objects carrying the GemInfoSave key are hidden but not recorded; EndCommand
                    // finds them again by scanning for the same key.
                    if (rhinoGem.Geometry.UserDictionary.ContainsKey("GemInfoSave"))
                        RhinoDoc.ActiveDoc.Objects.Hide(rhinoGem, true);
                    else if (rhinoGem is PaveObject) //Como los PaveStone son un caso especial no se dibuja con DisplayConduit
                    {
                        // Pave objects are the only ones recorded, because EndCommand restores
                        // them from this list rather than by key.
                        ObjectsInFrontHidden.Add(rhinoGem);
                        RhinoDoc.ActiveDoc.Objects.Hide(rhinoGem, true);
                    }
                }
            }

            // Reset again after the Move2Front branch, so both collections start empty whichever
            // branch ran.
            ObjectsAdded = new List<Guid>();
            ObjectsAddedPerObjectModified = new Dictionary<Guid, List<Guid>>();
        }

        /// <summary>
        /// Executes actions after ending a command.
        /// </summary>
        private static void Command_EndCommand(object sender, CommandEventArgs e)
        {
            // These view commands end without touching the tracking lists or running history.
            if (e.CommandEnglishName == "SetCPlane" || e.CommandEnglishName == "SetView")
                return;

            // Close Tech Report Window
            if ((e.CommandEnglishName == TechReportCmd.Instance?.EnglishName && e.CommandResult == Result.Success))
            {
                // A successful tech report command disposes its UI manager; other results leave it
                // open.
                TechReportCmd.UiManager?.Dispose();
            }

            //Command to show all CustomGem Objects
            if (e.CommandEnglishName == "Move2Front")
            {
                // Hidden and locked objects must be included, otherwise the gems hidden at command
                // start would not be found to show again.
                ObjectEnumeratorSettings hiddenEnumSettings = new ObjectEnumeratorSettings { ActiveObjects = true, HiddenObjects = true, LockedObjects = true };
                List<RhinoObject> lstObjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(hiddenEnumSettings).ToList();
                foreach (RhinoObject gem in lstObjects)
                {
                    RhinoObject rhinoGem = gem;
                    if (rhinoGem.Geometry.UserDictionary.ContainsKey("GemInfoSave"))
                    {
                        // Every object with GemInfoSave is shown, including any that were hidden
                        // before Move2Front began.
                        RhinoDoc.ActiveDoc.Objects.Show(rhinoGem, true);
                    }
                }

                // Null until the first Move2Front begin; the list is kept, not cleared, until the
                // next Move2Front replaces it.
                if(ObjectsInFrontHidden != null)
                {
                    foreach (RhinoObject n in ObjectsInFrontHidden)
                    {
                        RhinoObject rhinoGem = n;
                        // Pave objects are shown with ignoreLayerMode false, unlike the gems
                        // above, which pass true.
                        RhinoDoc.ActiveDoc.Objects.Show(rhinoGem, false);
                    }
                }
            }

            // A failed or cancelled command discards its additions and runs no rebuild; the
            // per-object map is replaced at the next command start.
            if (e.CommandResult != Result.Success)
            {
                ObjectsAdded.Clear();
                m_ObjectAdded = false;
            }
            else if (e.CommandId == GemsRecoveryCmd.Instance.Id)
            {
                // A successful GemsRecovery command also skips the rebuild and drops its tracked
                // additions.
                ObjectsAdded.Clear();
                m_ObjectAdded = false;
            }
            else
            {
                // Successful commands: history runs first on replaced objects, then references are
                // relinked for duplicated ones, then both collections are emptied.
                m_ObjectAdded = false;
                if (ObjectsAdded.Count != 0)
                {
                    // Run the history and fix all reference objects.
                    RunHistory(RhinoDoc.ActiveDoc, ObjectsAdded);
                }
                if (ObjectsAddedPerObjectModified.Count != 0)
                {
                    // Run the history and fix all reference objects.
                    FixReferenceObjects(RhinoDoc.ActiveDoc, ObjectsAddedPerObjectModified);
                }
                ObjectsAdded.Clear();
                ObjectsAddedPerObjectModified.Clear();
            }
        }

        /// <summary>
        /// Gets to know which objects have been added or deleted.
        /// </summary>
        /// <param name="currentObjects">List of current objects.</param>
        /// <param name="newObjects">Objects to compare with.</param>
        /// <param name="addedObjects">Objects that have been added since last check.</param>
        /// <returns>True if objects have been added.</returns>
        private static bool CompareObject(IList<Guid> currentObjects, IList<Guid> newObjects, out List<Guid> addedObjects, out List<Guid> removedObjects)
        {
            // Objects contained by the oldObjects dictionary.
            addedObjects = new List<Guid>();
            // Both out lists are always created, so callers get empty lists rather than null when
            // nothing changed.
            removedObjects = new List<Guid>();

            // Check every object in the doc.
            foreach (Guid id in currentObjects)
            {
                // Ids present before but missing now are removed; each Contains scans the list, so
                // cost grows with the product of both sizes.
                if (!newObjects.Contains(id))
                {
                    removedObjects.Add(id);
                }
            }

            foreach (Guid id in newObjects)
            {
                // Example: current {A, B} and new {B, C} give removed {A} and added {C}.
                if (!currentObjects.Contains(id))
                {
                    addedObjects.Add(id);
                }
            }

            // True when either list is non-empty, so a pure removal also counts as a change.
            return addedObjects.Any() || removedObjects.Any();
        }

        /// <summary>
        /// Executes actions when closing the current document.
        /// </summary>
        private static void OnCloseDocument(object sender, DocumentEventArgs e)
        {
            // Only the first child control of the current tools tab is considered.
            var toolsTab = PanelCommands.GetCurrentControl();
            if (toolsTab != null && toolsTab.Controls.Count > 0)
            {
                // The cast assumes that first child is a MainRhinoGoldUserControl.
                var control = (MainRhinoGoldUserControl)toolsTab.Controls[0];
                // The plug-in setting keeps whichever control is open across the close.
                if (RhinoGoldPlugIn.KeepRGUserControlOpen)
                    return;

                //Dont close controls inside the list for lock 
                if (control is UserControlMigrator)
                    return;
                // Migrator, preset maker and animation studio controls are left open; any other
                // control is killed.
                if (control is PresetMakerControl)
                    return;
                if (control is UserControlAnimationStudio)
                    return;

                control.KillControl();
            }
        }

        /// <summary>
        /// Save all the properties to embossed object dictionary.
        /// </summary>
        private static void RhinoDoc_BeginSaveDocument(object sender, DocumentSaveEventArgs e)
        {
            // Hidden and locked objects are included so every RhinoGold object gets a chance to
            // store its data.
            ObjectEnumeratorSettings objEnumSettings = new ObjectEnumeratorSettings { ActiveObjects = true, HiddenObjects = true, LockedObjects = true };
            IEnumerable<RhinoObject> objList = e.Document.Objects.GetObjectList(objEnumSettings);

            foreach (RhinoObject obj in objList)
            {
                // Save is called only when the object also implements ISave; other RhinoGold
                // objects are passed over.
                if (obj is IRhinoGoldObject)
                {
                    var rgObject = obj as IRhinoGoldObject;
                    (rgObject as ISave)?.Save();
                }
            }
        }

        /// <summary>
        /// Ids of objects already in the document before a merge; null outside a merge open.
        /// </summary>
        private static List<Guid> m_GuidImportedObjects;
        private static void RhinoDoc_BeginOpenDocument(object sender, DocumentOpenEventArgs e)
        {
            // Only merges are recorded; a plain open leaves the field as it was, and EndOpen reads
            // it only when Merge is true.
            if (e.Merge)
            {
                m_GuidImportedObjects = new List<Guid>();
                // At begin-open the document still holds only the pre-existing objects, so this
                // list lets EndOpen rebuild just the imported ones.
                foreach (RhinoObject obj in e.Document.Objects)
                {
                    m_GuidImportedObjects.Add(obj.Id);
                }
            }
        }

        /// <summary>
        /// Recreates the objects and ids.
        /// </summary>
        private static void RhinoDoc_EndOpenDocument(object sender, DocumentOpenEventArgs e)
        {
            // Lock holds back the tree event during the many replacements, and m_EditingObjects
            // makes the add handler return early without flagging a refresh.
            Lock = true;
            m_EditingObjects = true;

            var strErrorMessage = string.Empty;
            var isErrorMessage = false;

            ObjectEnumeratorSettings objEnumSettings = new ObjectEnumeratorSettings { ActiveObjects = true, HiddenObjects = true, LockedObjects = true };
            // Hidden and locked objects are included, so saved RhinoGold objects are rebuilt
            // whatever their state.
            IEnumerable<RhinoObject> objList = RhinoDoc.ActiveDoc.Objects.GetObjectList(objEnumSettings);

            foreach (RhinoObject rhObj in objList)
            {
                // During a merge, objects that existed before the import are already live and are
                // skipped.
                if (e.Merge && m_GuidImportedObjects.Contains(rhObj.Id))
                {
                    continue;
                }

                // Declared outside the try so the error line can name the saved type that failed.
                var type = "";
                try
                {
                    // Null for plain objects and unrecognised type strings; those are left as they
                    // are.
                    var obj = RhinoObject(rhObj, out type);
                    if (obj != null)
                    {
                        var objRef = new ObjRef(rhObj);
                        var isLocked = rhObj.IsLocked;
                        var isHidded = rhObj.IsHidden;
                        // The object is unlocked and shown before Replace, and the state is put
                        // back on the new object afterwards, so the file's lock/hide state
                        // survives the rebuild.
                        if (isLocked)
                            RhinoDoc.ActiveDoc.Objects.Unlock(objRef, true);
                        if (isHidded)
                            RhinoDoc.ActiveDoc.Objects.Show(objRef, true);

                        // Replacing raises the replace event, which sets
                        // m_AddedObjectDuringModification so the add that follows is handled as a
                        // replacement, not as a new object.
                        RhinoDoc.ActiveDoc.Objects.Replace(objRef, obj);

                        if (isLocked)
                            RhinoDoc.ActiveDoc.Objects.Lock(obj, true);
                        if (isHidded)
                            RhinoDoc.ActiveDoc.Objects.Hide(obj, true);
                    }
                }
                catch (Exception ex)
                {
                    // Each failing object adds one line and the loop continues, so one bad object
                    // does not stop the rest from loading.
                    strErrorMessage += type + " - " + ex.Message + " - " +  Localize.sErrorloadingfile + "\n";
                    isErrorMessage = true;
                }
            }

            // Unlocking raises TreeMustBeModified once for the whole batch of replacements.
            Lock = false;

            if (isErrorMessage)
            {
                // All failures are reported together in one message box after the loop.
                MessageBox.Show(strErrorMessage);
            }

            if (e.Merge)m_GuidImportedObjects = null;

            m_EditingObjects = false;
        }

        /// <summary>
        /// Picks a loader from the "RhinoGoldSaveType" string in the geometry's user dictionary. It
        /// returns null when there is no geometry, no dictionary or no such key, or when the string
        /// matches no case. The string alone chooses the class, and it need not match the class
        /// name (ModelKeeperObjectSave builds a SignetRingObject, GatherObjectSave a VeniObject).
        /// objectType gives callers the string for error messages.
        /// </summary>
        public static RhinoObject RhinoObject(RhinoObject obj, out string objectType)
        {
            var objGeometry = obj.Geometry;
            objectType = "";
            if (objGeometry == null || objGeometry.UserDictionary == null || 
                !objGeometry.UserDictionary.TryGetString("RhinoGoldSaveType", out objectType)) 
                return null;

            RhinoObject objReturn = null;
            // Most cases call a static Load; a few call CreateFromRhinoObject instead, and
            // CustomGemBrep is reached through both, depending on the saved string.
            switch (objectType)
            {
                case "GemInfoSave":
                    objReturn = GemObject.Load(obj);
                    break;

                case "RhinoGold::SurfaceGaugeData":
                    objReturn = GaugeObject.Load(obj);
                    break;

                case "RhinoGold::CutterObjectSave":
                    objReturn = CutterObject.Load(obj);
                    break;

                case "RhinoGold::ShellCurveData":
                    objReturn = ShellCurveObject.Load(obj);
                    break;

                case "RhinoGold::ChannelObjectSave":
                    objReturn = ChannelObject.Load(obj);
                    break;

                case "RhinoGold::CustomGemObjectSave":
                    objReturn = CustomGemBrep.Load(obj);
                    break;

                case "RhinoGold::CabochonGemObjectSave":
                    objReturn = CabochonObject.Load(obj);
                    break;

                case "RhinoGold::PaveObjectSave":
                    objReturn = PaveObject.Load(obj);
                    break;

                case "RhinoGold::MillGrainObjectSave":
                    objReturn = MillGrainObject.Load(obj);
                    break;

                case "RhinoGold::DynamicCapObjectSave":
                    objReturn = DynamicCapObject.Load(obj);
                    break;

                case "RhinoGold::RopeObjectSave":
                    objReturn = RopeObject.Load(obj);
                    break;

                case "RhinoGold::DynamicProfileCurveSave":
                    objReturn = DynamicProfileObject.Load(obj);
                    break;

                case "RhinoGold::BezelObjectSave":
                    objReturn = BezelObject.Load(obj);
                    break;

                case "RhinoGold::HeadObjectSave":
                    objReturn = HeadObject.Load(obj);
                    break;

                case "RhinoGold::ProngObjectSave":
                    objReturn = ProngObject.Load(obj);
                    break;

                case "RhinoGold::RingWizardObjectSave":
                    objReturn = RingWizardObject.Load(obj);
                    break;

                case "RhinoGold::ModelKeeperObjectSave":
                    objReturn = SignetRingObject.Load(obj);
                    break;

                case "RhinoGold::SignetRingAdvancedSave":
                    objReturn = SignetRingAdvancedObject.Load(obj);
                    break;

                case "RhinoGold::PearlObjectSave":
                    objReturn = PearlObject.Load(obj);                    
                    break;

                case "RhinoGold::RingByCurveObjectSave":
                    objReturn = RingByCurveObject.Load(obj);
                    break;

                case "RhinoGold::SupportObjectSave":
                    objReturn = SupportObject.Load(obj);
                    break;

                case "RhinoGold::ParametricIsoCurveObjectSave":
                    objReturn = ParametricIsoCurveObject.Load(obj);
                    break;

                case "RhinoGold::GemsByCurveObjectSave":
                    objReturn = GemsByCurveObject.Load(obj);
                    break;
                
                case "RhinoGold::HoledPathSave":
                    objReturn = EternityObject.CreateFromRhinoObject(obj);
                    break;

                case "RhinoGold::EmbossPathSave":
                    objReturn = ChannelBandObject.CreateFromRhinoObject(obj);
                    break;

                case "RhinoGold::ClusterObjectSave":
                    objReturn = ClusterObject.Load(obj);
                    break;

                case "RhinoGold::AdvancedRingCurveObjectSave":
                    objReturn = AdvancedRingCurveObject.Load(obj);
                    break;

                case "RhinoGold::HaloObjectSave":
                    objReturn = HaloObject.Load(obj);
                    break;

                case "RhinoGold::PathPaveDataSave":
                    objReturn = PlacedImageObject.CreateFromRhinoObject(obj);
                    break;

                case "RhinoGold::TextPendantSave":
                    objReturn = TextPendantObject.Load(obj);
                    break;

                case "RhinoGold::TextRingSave":
                    objReturn = TextRingObject.Load(obj);
                    break;

                case "RhinoGold::CurveBridgeSave":
                    objReturn = PendantByCurveObject.CreateFromRhinoObject(obj);
                    break;

                case "RhinoGold::BridgeAdvancedSave":
                    objReturn = BailBrepObject.CreateFromRhinoObject(obj);
                    break;

                case "RhinoGold::ShankObjectSave":
                    objReturn = ShankObject.Load(obj);
                    break;

                case "RhinoGold::BandObjectSave":
                    objReturn = BandObject.Load(obj);
                    break;

                case "RhinoGold::BasketSave":
                    objReturn = BasketObject.Load(obj);
                    break;

                case "RhinoGold::CutterInLineObjectSave":
                    objReturn = CutterInLineObject.Load(obj);
                    break;

                case "RhinoGold::SplitShankCurveSave":
                    objReturn = PatternedRingObject.CreateFromRhinoObject(obj);
                    break;

                case "RhinoGold::SplitShankAdvancedPartsSave":
                    objReturn = SplitShankAdvancedObject.Load(obj);
                    break;

                case "RhinoGold::CathechdralObjectSave":
                    objReturn = CathedralObject.Load(obj);
                    break;

                case "RhinoGold::BooleanGroupSave":
                    objReturn = BooleanObjectBrep.Load(obj);
                    break;

                case "RhinoGold::ArtisticBridge":
                    objReturn = CustomGemBrep.CreateFromRhinoObject(obj);
                    break;

                case "RhinoGold::GatherObjectSave":
                    objReturn = VeniObject.Load(obj);
                    break;
            }

            // Null when no case matched, which callers take as "not a RhinoGold object".
            return objReturn;
        }

        /// <summary>
        /// Manages the history event to know if an objects has been modified.
        /// </summary>
        private static void RhinoDoc_ReplaceRhinoObject(object sender, RhinoReplaceObjectEventArgs e)
        {
            // The flag stays set until the next add or undelete consumes it, marking that add as
            // the replacement.
            m_AddedObjectDuringModification = true;
        }

        /// <summary>
        /// Manages the history event to know if an objects has been modified.
        /// </summary>
        private static void RhinoDoc_DeletedRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            // A delete that is part of a replacement does not flag a tree refresh.
            if (m_AddedObjectDuringModification) return;
            m_TreeMustBeModified = true;
        }

        /// <summary>
        /// Manages the history event to know if an objects has been added.
        /// </summary>
        private static void RhinoDoc_AddRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            // The first add after a replace is the replacement object. Its id is queued for
            // history rebuild, and all duplicate pairs gathered so far in the command are dropped,
            // so relinking is skipped for them.
            if (m_AddedObjectDuringModification)
            {
                m_AddedObjectDuringModification = false;
                ObjectsAdded.Add(e.ObjectId);
                ObjectsAddedPerObjectModified.Clear();
                // While a file is being loaded the replacement is recorded but no refresh is
                // flagged; RhinoDoc_EndOpenDocument refreshes once at the end.
                if (m_EditingObjects) return;
            }
            else if (m_IsObjectAdded && ObjectsAddedPerObjectModified.ContainsKey(m_ModifiedObjectId))
            {
                // Add the id to the list related to the modified parent object.
                ObjectsAddedPerObjectModified[m_ModifiedObjectId].Add(e.ObjectId);
                // Disarmed after one object, so only the first object added after a duplicate is
                // filed under it.
                m_IsObjectAdded = false;
            }

            // Reached by ordinary adds and by replacements outside file loading.
            m_TreeMustBeModified = true;
        }

        /// <summary>
        /// Resets the modification flag when an object is undeleted.
        /// </summary>
        private static void RhinoDoc_UndeleteRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            // An undelete consumes a pending replacement flag, so later adds are treated as
            // ordinary additions.
            if (m_AddedObjectDuringModification)
            {
                m_AddedObjectDuringModification = false;
            }
        }

        /// <summary>
        /// Check for modifications to execute some events.
        /// </summary>
        private static void OnTreeMustBeModified()
        {
            // No event while locked; callers rely on Lock going false to raise it later.
            if (m_Lock)
                return;

            if (TreeMustBeModified != null)
            {
                // Subscribers receive null for both sender and arguments.
                TreeMustBeModified(null, null);
            }
        }

        /// <summary>
        /// Select objects and updates gumball.
        /// </summary>
        public static int SelectById(List<Guid> ids, bool sel = true)
        {
            // Null ids return 0 without touching the selection.
            if (ids == null) return 0;
            try
            {
                // If  no object selected delete the gumball.
                RhinoDoc.ActiveDoc.Objects.Select(ids, sel);
                // If auto gumball has been selected force to re-enable it to refresh.
                if (ModelAidSettings.AutoGumballEnabled)
                {
                    // Switching auto gumball off and on again makes it follow the new selection.
                    ModelAidSettings.AutoGumballEnabled = false;
                    ModelAidSettings.AutoGumballEnabled = true;
                }

                // Refresh the active view.
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
            catch (Exception)
            {
                // On any failure the tree is asked to refresh and 0 is returned.
                OnTreeMustBeModified();
                return 0;
            }

            // The count covers every selected object in the document, not just these ids: 2
            // already selected plus 3 newly selected gives 5.
            var objectList = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
            return objectList?.Count() ?? 0;
        }

        /// <summary>
        /// Show the objects using their guid and redraw the view.
        /// </summary>
        public static void ShowById(List<Guid> ids, bool ignoreLayerMode = true)
        {
            // The view is redrawn once after the loop, not once per object.
            foreach (Guid id in ids)
            {
                RhinoDoc.ActiveDoc.Objects.Show(id, ignoreLayerMode);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Hide the objects using their guid and redraw the view.
        /// </summary>
        public static void HideById(List<Guid> ids, bool ignoreLayerMode = true)
        {
            foreach (Guid id in ids)
            {
                // ignoreLayerMode defaults to true here, as in ShowById.
                RhinoDoc.ActiveDoc.Objects.Hide(id, ignoreLayerMode);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Selects an object from the document by its type.
        /// </summary>
        /// <param name="type">Object type.</param>
        /// <returns>A list of rhino objects.</returns>
        public static List<RhinoObject> SelectByType(Type type)
        {
            // Collect all the objects.
            var objectList = RhinoDoc.ActiveDoc.Objects.GetObjectList(type).ToList();
            // Select all.
            foreach (RhinoObject temp in objectList)
            { 
                // Adds to the current selection without clearing it first, and returns every
                // object of the type whether or not it was selectable.
                temp.Select(true);   
            }
            RhinoDoc.ActiveDoc.Views.Redraw();

            return objectList;
        }

        /// <summary>
        /// Selects an object from the document by its RhinoGold material.
        /// </summary>
        /// <param name="matId"></param>
        /// <param name="adding"></param>
        public static void SelectByRhinoGoldMaterial(Guid matId, bool adding = false)
        {
            // Deselect if not adding.
            if(!adding)
                RhinoDoc.ActiveDoc.Objects.UnselectAll();

            // Collect all the guids that have the given material.
            List<Guid> ids = new List<Guid>();
            // Default enumeration: only objects visible to a normal object list are checked.
            foreach (var temp in RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject))
            {
                // Get material.
                var materialTemp = temp.GetMaterial(true);

                // Check if the material has a RhinoGold id.
                var matIdString = materialTemp.GetUserString("MaterialLibraryId");
                // Objects whose material has no MaterialLibraryId user string are not RhinoGold
                // materials and are skipped.
                if (string.IsNullOrEmpty(matIdString)) continue;

                // Parse the id.
                var tempMatId = new Guid(matIdString);

                // Check against the given id.
                if (tempMatId == matId)
                    ids.Add(temp.Id);
            }

            // Select the objects with the given ids.
            RhinoDoc.ActiveDoc.Objects.Select(ids);
        }

        /// <summary>
        /// Gets comon objects
        /// </summary>
        /// <typeparam name="T">type</typeparam>
        /// <returns>list</returns>
        public static List<T> GetObjects<T>()
        {
            // OfType filters by runtime type, so T may be an interface such as IGem or IRing.
            return RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject).OfType<T>().ToList();
        }

        /// <summary>
        /// Gets rings objects
        /// </summary>
        public static List<IRing> GetIRings()
        {
            var objectList = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject);
            return (from rhinoObj in objectList.OfType<IRing>() select rhinoObj).ToList();
        }

        /// <summary>
        /// Gets all gems sorted by Rhino material and weight
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, Dictionary<double, List<RhinoObject>>> GetGemsSortedMaterialWeight()
        {
            // Only GemObject instances are grouped; custom gems are not part of this map.
            var gems = GetObjects<GemObject>();
            Dictionary<string, Dictionary<double, List<RhinoObject>>> gemsByRhinoMaterialAndWeight = new Dictionary<string, Dictionary<double, List<RhinoObject>>>();
            if (gems.Count > 0)
            {
                foreach (var gem in gems)
                {
                    // Gems without stored gem sizes are left out of the map.
                    if (gem == null || !gem.HasGemSizes())
                        continue;

                    RhinoGoldMaterial rgmat;
                    if (!TryGetGemMaterial(gem, out rgmat))
                        continue;

                    // Covers a lookup that reports success but yields no material.
                    if (rgmat == null) continue;

                    var x = gem.GetX();

                    string sKeyMaterial = rgmat.Name;
                    // The inner key is GetX rounded to 3 decimals, so 1.5004 and 1.4996 both
                    // become 1.5 and share one list.
                    double decKeyx = Math.Round(x, 3);

                    // Any exception while filing a gem is swallowed, and that gem is left out of
                    // the map.
                    try
                    {
                        if (gemsByRhinoMaterialAndWeight.ContainsKey(sKeyMaterial))
                        {
                            if (gemsByRhinoMaterialAndWeight[sKeyMaterial].ContainsKey(decKeyx))
                                gemsByRhinoMaterialAndWeight[sKeyMaterial][decKeyx].Add(gem);
                            else
                                gemsByRhinoMaterialAndWeight[sKeyMaterial].Add(decKeyx, new List<RhinoObject>() { gem });
                        }
                        else
                        {
                            Dictionary<double, List<RhinoObject>> lstRhinoObjectByWeightInner = new Dictionary<double, List<RhinoObject>>()
                            {
                                { decKeyx, new List<RhinoObject>() { gem } }
                            };
                            gemsByRhinoMaterialAndWeight.Add(sKeyMaterial, lstRhinoObjectByWeightInner);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return gemsByRhinoMaterialAndWeight;
        }

        /// <summary>
        /// Gets gems data
        /// </summary>
        public static List<GemData> GetGemsData()
        {
            // Parametric gems are collected first, then solid Brep or closed Mesh objects that
            // carry a gem material.
            var lstGemData = new List<GemData>();

            // obtener gemas retail
            foreach (var gem in GetObjects<IGem>())
            {
                if (gem == null)
                    continue;

                RhinoGoldMaterial rgmat;
                RhinoObject rgObj = gem as RhinoObject; 
                // Gems whose material is not in the RhinoGold library are skipped.
                if (!TryGetGemMaterial(rgObj, out rgmat))
                    continue;

                var weight = gem.GetWeight(rgmat.Density);
                // Carat here is GetX rounded to 2 decimals; weight comes from the material
                // density.
                var carat = Math.Round(gem.GetX(), 2);
                string template = gem.GetTemplateName();

                // false marks a parametric gem; the custom-gem entries below pass true.
                GemData gemData = new GemData(rgObj.Id, rgmat, carat, weight, false, template);
                lstGemData.Add(gemData);
            }

            // Obtener las gemas "personalizadas"
            List<RhinoObject> lstCustomGems = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Brep | ObjectType.Mesh).ToList();
            foreach (RhinoObject obj in lstCustomGems)
            {
                // Esto es distancia X no radio
                if (obj == null || obj.Geometry == null)
                    continue;

                // Parametric and custom gem objects are skipped here so none is counted twice.
                if (obj is CustomGemObject || obj is GemObject)
                    continue;

                int iMaterialIndex = obj.Attributes.MaterialIndex;
                // -1 means the object has no document material assigned.
                if (iMaterialIndex == -1)
                    continue;

                string strId;
                if (!LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(iMaterialIndex, out strId))
                    continue;

                RhinoGoldMaterial rhinoGoldMaterial;
                if (!LibraryMaterial.GetMaterialFromId(new Guid(strId), out rhinoGoldMaterial))
                    continue;

                // Only materials the library flags as gems make a plain solid count as a gem.
                if (rhinoGoldMaterial == null || !rhinoGoldMaterial.IsGem())
                    continue;

                var bounds = obj.Geometry.GetBoundingBox(true);
                // Width along world X of the bounding box; a box from 0.2 to 1.7 gives 1.5. This
                // goes into the slot where the first loop passes carat.
                var x = bounds.Max.X - bounds.Min.X;

                Weight weightCalc;
                switch (obj.ObjectType)
                {
                    case ObjectType.Brep:
                        var brep = obj.Geometry as Brep;
                        if (brep != null)
                        {
                            // Only closed solids have a volume to weigh; open breps and open
                            // meshes are skipped.
                            if (brep.IsSolid)
                            {
                                weightCalc = new Weight(brep, rhinoGoldMaterial);
                                // Custom gems use a rough weight and the localized "other" label
                                // as their template name.
                                var gemData = new GemData(obj.Id, rhinoGoldMaterial, x, weightCalc.GetWeightRough(), true, Localize.sOther);
                                lstGemData.Add(gemData);
                            }
                        }
                        break;
                    case ObjectType.Mesh:
                        var mesh = obj.Geometry as Mesh;
                        if (mesh != null)
                        {
                            if (mesh.IsClosed)
                            {
                                weightCalc = new Weight(mesh, rhinoGoldMaterial);
                                var gemData = new GemData(obj.Id, rhinoGoldMaterial, x, weightCalc.GetWeightRough(), true, Localize.sOther);
                                lstGemData.Add(gemData);
                            }
                        }
                        break;
                }
            }

            return lstGemData;
        }

        /// <summary>
        /// Returns the position and radius of each GemObject, filling in missing gem sizes from the
        /// gem's mesh as a side effect.
        /// </summary>
        public static List<GemDocData> GetGemsDocData()
        {
            var lstGemData = new List<GemDocData>();

            // obtener gemas retail
            foreach (var gem in GetObjects<GemObject>())
            {
                if (gem == null)
                    continue;

                // Sizes computed from the mesh are stored on the gem itself, so later calls find
                // them already set.
                if (!gem.HasGemSizes())
                {
                    var mesh = gem.Geometry as Mesh;
                    gem.SetGemSizes(Gem.CreateGemSizesFromMesh(mesh));
                }

                // Radius is half of GetX: a gem with X 3.0 gives 1.5, at the origin of the gem's
                // plane.
                var gemData = new GemDocData
                {
                    Position = gem.GetPlane().Origin, 
                    Radius = gem.GetX() / 2
                };

                lstGemData.Add(gemData);
            }

            return lstGemData;
        }

        /// <summary>
        /// Returns false when the object's material has no MaterialLibraryId or the library lookup
        /// fails. On true, rhinoGoldMaterial holds whatever the lookup returned.
        /// </summary>
        internal static bool TryGetGemMaterial(RhinoObject obj, out RhinoGoldMaterial rhinoGoldMaterial)
        {
            rhinoGoldMaterial = null;
            var material = obj.GetMaterial(true);
            var matIdString = material.GetUserString("MaterialLibraryId");
            if (string.IsNullOrEmpty(matIdString)) return false;
            if (!LibraryMaterial.GetMaterialFromId(new Guid(matIdString), out rhinoGoldMaterial)) return false;
            return true;
        }

        /// <summary>
        /// Selects the objects and calls its editor in MultiEdit mode.
        /// </summary>
        public static void EditSelectedObjects()
        {
            // Nothing happens when no object is selected.
            var selObjs = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToArray();
            if (!selObjs.Any()) return;

            var rhinoObjects = new List<RhinoObject>();
            rhinoObjects.AddRange(selObjs);
            // Only the first selected object is checked for HOLED_INFO; when it has that key, the
            // emboss command runs instead of any RhinoGold editor.
            if (selObjs[0].Geometry.UserDictionary.ContainsKey("HOLED_INFO"))
            {
                var version = Files.GetClayooPluginVersion();
                // Plugin version 1 selects the clay command; any other value selects the Rhino
                // one.
                var clay = version == 1 ? sEmbossCmdClay : sEmbossCmdRhino;
                // The command string is the two constants joined, for example
                // RhinoEmbossProject_RhinoEmboss, and the script is echoed.
                ScriptRunner.Run(sRhinoEmbossProject + clay, true);
            }
            else
                EditObjects(rhinoObjects);
        }

        /// <summary>
        /// Selects the objects and calls its editor.
        /// </summary>
        public static void EditObjects(List<RhinoObject> objects)
        {
            // Non-RhinoGold objects are dropped by the where clause and the rest are grouped by
            // runtime type.
            if (!objects.Any()) return;

            // Group the objects by type.
            var objectTypes = from rhObj in objects
                              where rhObj is IRhinoGoldObject
                              group rhObj by rhObj.GetType() into tempGroup
                              select new TypeGroup { GroupType = tempGroup.Key, ObjectCount = tempGroup.Count(), Objects = tempGroup.ToList() };

            var types = objectTypes.ToArray();
            // With mixed types, gem and prong groups are ignored, and an editor opens only if
            // exactly one type is left. For example, heads selected with their gems and prongs
            // edit the heads, while two other types edit nothing.
            if (types.Count() > 1)
            {
                var filTypes = types.Where(n => n.GroupType != typeof(GemObject) && n.GroupType != typeof(ProngObject));
                if (filTypes.Count() == 1)
                    DoEditObject(filTypes.First());
            }
            else if (types.Count() == 1)
            {
                // A single type is edited directly, even if it is GemObject or ProngObject.
                DoEditObject(types.First());
            }
        }

        private static void DoEditObject(TypeGroup firstObjGroup)
        {
            // The editor type comes from the group's first object; every member shares its runtime
            // type because of the grouping.
            var rgObject = firstObjGroup.Objects[0] as IRhinoGoldObject;
            var type = rgObject.GetRGType();

            // Clear selected objects.
            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            // Select them again.
            List<Guid> idList = firstObjGroup.Objects.Select(n => n.Id).ToList();
            // The selection is reduced to this group, so objects dropped by the type filter are no
            // longer selected when the editor starts.
            RhinoDoc.ActiveDoc.Objects.Select(idList);
			var commandCognitive = CommandManager.RunEditor(type, idList);
        }
        #endregion

        /// <summary>
        /// Objects of the same type grouped for editing.
        /// </summary>
        private struct TypeGroup
        {
            /// <summary>
            /// Set to the group size when the group is built in EditObjects.
            /// </summary>
            public int ObjectCount;
            public List<RhinoObject> Objects;
            public Type GroupType;
        }
    }
}
