/*
 * Keeps parametric plug-in objects in step with the Rhino document by listening to object,
 * document, command and idle events and turning them into one TreeMustBeModified notification. Add
 * and delete events set a pending flag that the idle handler turns into a call to ProcessUpdate,
 * which raises nothing while Lock is held. During a command, objects added by a replace and
 * objects added after a duplicated event are collected, and when the command succeeds they are
 * handed to CommandManager.HistoryRecord with the object events unsubscribed. On file open, each
 * object whose version string matches a known kind is rebuilt through that kind's Load method and
 * swapped in place, and before a save each plug-in object writes its state. The remaining methods
 * are selection, visibility, gem-listing and editor helpers on the active document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.Commands;
using Rhino.UI.Gumball;
using Rhino.ApplicationSettings;
using Rhino.Geometry;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino.Geometry.Collections;
using EvroTra.Employees;
using EvroTra.Objects.Ring;
using RhinoGold.IXVANOR.PrivateTools.SurfaceFeaturesMapping;
using RhinoGold.RhinoGoldSystem.RMenu;
using RhinoGold.UI.Panels;
using RGLocalization;
using EvroTra.Tools;
using static EvroTra.Kernel;
using EvroTra.Objects;
using EvroTra.Materials;

namespace RhinoGold.RhinoGoldSystem.Content
{
    
    /// <summary>
    /// This class manages the recompute mechanism in RhinoGold.
    /// When any RhinoGold object changes the manager will manage the object to be updated properly.
    /// </summary>
    public static class ContentManager
    {

        #region|VARIABLES|

        /// <summary>
        /// Set for the whole file-open pass; while true, an add that follows a replace is still
        /// recorded but does not queue an update.
        /// </summary>
        private static bool IsAdding { get; set; }
        /// <summary>
        /// Backing flag read by ProcessUpdate; while true, the update notification is not raised
        /// rather than queued.
        /// </summary>
        private static bool _lock;
        /// <summary>
        /// Write-only switch: setting it to false calls ProcessUpdate at once, so releasing the
        /// lock raises one TreeMustBeModified, as happens at the end of file opening.
        /// </summary>
        public static bool Lock
        {
            set
            {
                _lock = value;

                // when we release the Lock
                if (!value)
                    ProcessUpdate();
            }
        }
        /// <summary>
        /// Set to true once Init has subscribed the handlers and created the history collections.
        /// </summary>
        public static bool IsInit = false;
        /// <summary>
        /// Raised by a replace event and consumed by the next add event, which pairs the two; while
        /// it is set, delete and duplicated events are ignored.
        /// </summary>
        static bool IsModified = false;
        /// <summary>
        /// Ids of objects already in the document when a merge open starts; the end-of-open pass
        /// skips them, and the list is set back to null afterwards.
        /// </summary>
        static List<Guid> MergeObjectsIds;
        /// <summary>
        /// Ids of objects added as part of a replace during the current command, replayed through
        /// HistoryRecord.OnAfterAdd when the command ends.
        /// </summary>
        static List<Guid> AddedObjectsIdsHistory;
        /// <summary>
        /// Maps the id of the object raising the duplicated event to the ids of objects added after
        /// it in the current command; replayed through the duplicate history calls when the command
        /// ends.
        /// </summary>
        static Dictionary<Guid, List<Guid>> ObjToDupObjIdHistory;
        static bool RunningAddHistory;
        /// <summary>
        /// Pending-update flag set by the add and delete handlers and cleared by the idle handler
        /// after it calls ProcessUpdate, so a burst of events leads to one update.
        /// </summary>
        static bool FirstModification;
        /// <summary>
        /// Key in ObjToDupObjIdHistory that the next add event not caused by a replace is attached
        /// to.
        /// </summary>
        static Guid _currentDuplicatedId;
        /// <summary>
        /// True between a duplicated event and the add event that gets paired with it.
        /// </summary>
        static bool _addDupHistory;
        #endregion|VARIABLES|

        #region|CONSTRUCTOR|
        
        /// <summary>
        /// Initialize all events related to the ContentManager.
        /// </summary>
        public static void Init()
        {
            // Subscribes the add, delete, replace and duplicated handlers; only these are toggled
            // later by RegisterRhinoEvents, the other handlers stay subscribed.
            RegisterRhinoEvents(true);
            RhinoDoc.CloseDocument += RhinoDoc_CloseDocument;
            RhinoDoc.BeginOpenDocument += RhinoDoc_BeginOpenDocument;
            RhinoDoc.EndOpenDocument += RhinoDoc_EndOpenDocument;
            RhinoDoc.BeginSaveDocument += RhinoDoc_BeginSaveDocument;
            RhinoDoc.UndeleteRhinoObject += RhinoDoc_UndeleteRhinoObject;
            RhinoApp.Idle += RhinoApp_Idle;

            // Command begin and end bracket the collection of history ids.
            Command.BeginCommand += Command_BeginCommand;
            Command.EndCommand += Runner_EndCommand;

            // The history collections are recreated at the start of every command as well, so
            // these instances only serve events arriving before the first command.
            IsInit = true;
            AddedObjectsIdsHistory = new List<Guid>();
            ObjToDupObjIdHistory = new Dictionary<Guid, List<Guid>>();
        }

        #endregion|CONSTRUCTOR|

        #region |Rhino events|

        /// <summary>
        /// Triggered when the current Rhino document has been closed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void RhinoDoc_CloseDocument(object sender, DocumentEventArgs e)
        {
            // we close the current user control if is still open
            PanelCommands panel = PanelCommands.GetCurrentControl();
            // Does nothing when no panel control is open or the panel holds no child control.
            if(panel != null)
			{
                if (panel.Controls.Count > 0)
                {
                    // The first child of the panel is cast to the main user control type; the
                    // plug-in's KeepRGUserControlOpen flag and the three type checks below keep
                    // those controls open across a document close.
                    RhinoGold.UI.Controls.MainRhinoGoldUserControl rg = (RhinoGold.UI.Controls.MainRhinoGoldUserControl)panel.Controls[0];
                    if (RhinoGoldPlugIn.KeepRGUserControlOpen)
                        return;

                    if (rg is RhinoGold.Comandos.File.MigratorAssistant.UserControlMigrator)
                        return;
                    if (rg is RhinoGold.IXVANOR.PrivateTools.PresetMaker.PresetMakerControl)
                        return;
                    if (rg is RhinoGold.Comandos.Animation.AnimationStudio.UserControlAnimationStudio)
                        return;
                    // Any other control is closed together with its document.
                    rg.KillControl(false);
                }
            }
        }

        /// <summary>
        /// Triggered when the current document operation begins open.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void RhinoDoc_BeginOpenDocument(object sender, DocumentOpenEventArgs e)
        {
            // Only a merge needs the snapshot: objects present now are not part of the incoming
            // file, so the end-of-open pass must not reload them.
            if (e.Merge)
            {
                MergeObjectsIds = new List<Guid>();
                foreach (var rhObj in e.Document.Objects)
                {
                    MergeObjectsIds.Add(rhObj.Id);
                }
            }
        }
        static void RhinoApp_Idle(object sender, EventArgs e)
        {

            // Runs once per idle after any number of add or delete events, so several changes
            // raise a single update; the flag is cleared even when ProcessUpdate returns early
            // under Lock.
            if (FirstModification)
            {
                ProcessUpdate();
                FirstModification = false;
            }

        }
		/// <summary>
		/// Runs after a Rhino command
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		static void Runner_EndCommand(object sender, CommandEventArgs e)
        {
            // avoid 3dx place .ring
            if (e.CommandEnglishName == GeometryMode.SinglePoint)
                return;

            // A failed or cancelled command discards the collected added ids so no history is
            // written for it; the duplicate map is left for the next BeginCommand to reset.
            if (e.CommandResult != Result.Success)
            {
                AddedObjectsIdsHistory.Clear();
                RunningAddHistory = false;
                return;
            }

            // The gem recovery command is handled like a failed one: nothing it added is written
            // to history.
            if (e.CommandId == RhinoGold.Comandos.Gems.GemsRecovery.GemsRecoveryCmd.Instance.Id)
            {
                AddedObjectsIdsHistory.Clear();
                RunningAddHistory = false;
                return;
            }
            
            /// reset the status of the boolean
            RunningAddHistory = false;
                        
            /// run all the stored history added objects
            if (AddedObjectsIdsHistory.Count > 0)
                RunHistory(RhinoDoc.ActiveDoc, AddedObjectsIdsHistory);

            // Added ids are replayed first, then duplicate pairs; both collections are cleared
            // afterwards so nothing is replayed twice.
            if (ObjToDupObjIdHistory.Count > 0)
                RunHistoryForDufObjs(RhinoDoc.ActiveDoc, ObjToDupObjIdHistory);
            
            // clear the history list
            AddedObjectsIdsHistory.Clear();
            // clear the duplicated list
            ObjToDupObjIdHistory.Clear();
        }

        /// <summary>
        /// If we have stored pending duplicated elements they will be run historically here.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="ids"></param>
        private static void RunHistoryForDufObjs(RhinoDoc doc, Dictionary<Guid, List<Guid>> dufs)
        {
            // The object handlers are unsubscribed while history is written, so objects the
            // history calls add or replace are not collected again; they are subscribed again
            // after the try block even when a call throws, because the catch swallows every
            // exception.
            RegisterRhinoEvents(false);
            try
            {
                // One DuplicateBeginObjects and DuplicateEndObjects pair wraps the batch; each
                // collected id gets OnBeforeDuplicate and OnAfterDuplicate with its key, e.g. key
                // A with list [B, C] gives calls for (B, A) then (C, A).
                CommandManager.HistoryRecord.DuplicateBeginObjects(doc);
                foreach (var kvp in dufs)
                {
                    foreach (var id in kvp.Value)
                    {
                        CommandManager.HistoryRecord.OnBeforeDuplicate(doc, id, kvp.Key);
                        CommandManager.HistoryRecord.OnAfterDuplicate(doc, id, kvp.Key);
                    } 
                }
                CommandManager.HistoryRecord.DuplicateEndObjects(doc);
            }
            catch { }
            RegisterRhinoEvents(true);
        }

        /// <summary>
        /// If we have stored elements pending of history will be recorded historically here.
        /// </summary>
        public static void RunHistory(RhinoDoc doc, List<Guid> ids)
        {
            // Same unsubscribe, swallow and resubscribe pattern as the duplicate replay, so adds
            // caused by history recording are not collected again.
            RegisterRhinoEvents(false);
            try
            {
                // The calls go to the active document; ItemsStart and ItemsEnd bracket one
                // OnAfterAdd per id, in list order.
                CommandManager.HistoryRecord.ItemsStart(RhinoDoc.ActiveDoc);
                foreach (var id in ids)
                {
                    CommandManager.HistoryRecord.OnAfterAdd(RhinoDoc.ActiveDoc, id);
                }
                CommandManager.HistoryRecord.ItemsEnd(RhinoDoc.ActiveDoc);
            }
            catch { }
            RegisterRhinoEvents(true);
        }

        /// <summary>
        /// Register all the Rhino Events.
        /// </summary>
        /// <param name="register">True to register the events, else will be unregister.</param>
        private static void RegisterRhinoEvents(bool register)
        {
            // Callers pair a false call with a true call; a second true call without a false one
            // would attach each handler again, since a C# event accepts the same delegate more
            // than once.
            if (register)
            {
                RhinoDoc.AddRhinoObject += RhinoDoc_AddRhinoObject;
                RhinoDoc.DeleteRhinoObject += RhinoDoc_DeleteRhinoObject;
                RhinoDoc.ReplaceRhinoObject += RhinoDoc_ReplaceRhinoObject;
                EvroTra.Objects.DuplicatedEvent.Duplicated += DuplicatedEvent_Duplicated;
            }
            else
            {   
                RhinoDoc.AddRhinoObject -= RhinoDoc_AddRhinoObject;
                RhinoDoc.DeleteRhinoObject -= RhinoDoc_DeleteRhinoObject;
                RhinoDoc.ReplaceRhinoObject -= RhinoDoc_ReplaceRhinoObject;
                EvroTra.Objects.DuplicatedEvent.Duplicated -= DuplicatedEvent_Duplicated;
            }
        }

        
        private static void DuplicatedEvent_Duplicated(object sender, EventArgs e)
        {
            // Ignored while a replace is pending and outside commands, since only duplicates made
            // during a command are replayed at its end.
            if (IsModified)
                return;

            if (!Command.InCommand())
                return;

            // The sender supplies the id used as the map key; a repeat of the same id keeps its
            // existing list.
            RhinoObject dupObj = sender as RhinoObject;
            Guid originalGuid = dupObj.Id;

            if (!ObjToDupObjIdHistory.ContainsKey(originalGuid))
                ObjToDupObjIdHistory.Add(originalGuid, new List<Guid>());

            // Arms the add handler so that the next add not caused by a replace is recorded under
            // this key.
            _currentDuplicatedId = originalGuid;
            _addDupHistory = true;
        }
        
        static void Command_BeginCommand(object sender, CommandEventArgs e)
        {
            // Fresh collections for each command, so ids left from an earlier or failed command
            // are dropped.
            AddedObjectsIdsHistory = new List<Guid>();
            ObjToDupObjIdHistory = new Dictionary<Guid, List<Guid>>();
        }

        static void RhinoDoc_BeginSaveDocument(object sender, DocumentSaveEventArgs e)
        {
            // Hidden and locked objects are included so every plug-in object writes its data
            // before the file is saved, not only visible ones.
            ObjectEnumeratorSettings settings = new ObjectEnumeratorSettings { ActiveObjects = true, HiddenObjects = true, LockedObjects = true };
            using (IEnumerator<RhinoObject> enum1 = e.Document.Objects.GetObjectList(settings).GetEnumerator())
            {
                while (enum1.MoveNext())
                {
                    RhinoObject rhinoObject = enum1.Current;
                    // Objects implementing IRhinoGoldObject are cast on to ISave and asked to
                    // save.
                    if (rhinoObject is IRhinoGoldObject)
                    {
                        ((rhinoObject as IRhinoGoldObject) as ISave).Save();
                    }
                }
            }
        }

        /// <summary>
        /// Triggered after the current Rhino document end the file opening operation.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void RhinoDoc_EndOpenDocument(object sender, DocumentOpenEventArgs e)
        {
            // we need to lock the ContentManager for not processing update operations while loading the document
            Lock = true;

            // we need to stop the history operations
            IsAdding = true;

            // we must store all the list of Messages if we find errors.
            string message = string.Empty;
            // Errors are collected per object and shown in one message box after the pass, so one
            // failing object does not stop the rest from loading.
            bool isException = false;
            
            // here we search all rhinogold objects loaded with version mismatch and 
            // we replace the wrong versions with the correct one.
            ObjectEnumeratorSettings settings = new ObjectEnumeratorSettings { ActiveObjects = true, HiddenObjects = true, LockedObjects = true };
            // Hidden and locked objects are visited too, since they can carry version data as
            // well.
            using (IEnumerator<RhinoObject> enum1 = RhinoDoc.ActiveDoc.Objects.GetObjectList(settings).GetEnumerator())
            {
                while (enum1.MoveNext())
                {
                    RhinoObject rhinoObject = enum1.Current;
                    // just load the new unique ids if we need to merge. avoid adding objects on a file when opening with merge.
                    if(e.Merge)
                    {
                        // Skips objects that existed before the merge, whose ids were captured in
                        // RhinoDoc_BeginOpenDocument.
                        if (MergeObjectsIds.Contains(rhinoObject.Id))
                            continue;
                    }

                    // load the object
                    string vs = "";
                    // handleVersion fills vs before any loader runs, so an exception from a loader
                    // is reported with the version string of the failing object.
                    try
                    {
                        // here we handle the version
                        RhinoObject finalObject = handleVersion(rhinoObject, out vs);
                        // here we apply the newly loaded object to the old one
                        if (finalObject != null)
                        {
                            // Locked or hidden objects are unlocked and shown before the replace,
                            // and the lock and hide are applied to the new object afterwards, so
                            // it keeps the state of the object it replaces.
                            ObjRef oldObjectRef = new ObjRef(rhinoObject);
                            bool wasLocked = rhinoObject.IsLocked;
                            bool wasHidden = rhinoObject.IsHidden;
                            if (wasLocked) RhinoDoc.ActiveDoc.Objects.Unlock(oldObjectRef,true);
                            if (wasHidden) RhinoDoc.ActiveDoc.Objects.Show(oldObjectRef, true);
                            // The replace fires the replace and add events; with IsAdding set, the
                            // add handler records the id without queuing an idle update, and the
                            // result is not checked.
                            bool res = RhinoDoc.ActiveDoc.Objects.Replace(oldObjectRef, finalObject);
                            if (wasLocked) RhinoDoc.ActiveDoc.Objects.Lock(finalObject,true);
                            if (wasHidden) RhinoDoc.ActiveDoc.Objects.Hide(finalObject, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Each entry holds the version string, the exception message and a
                        // localized error line.
                        message += String.Format("{0}.- {1}\n{2}", vs.ToString(System.Globalization.CultureInfo.InvariantCulture), ex.Message,Localize.sErrorloadingfile);
                        isException = true;
                    }
                }
            }

            // we don't need no longer to lock the content manager.
            Lock = false;
            // we end the messaging
            if(isException)
            {
                // Shown once, after releasing Lock has already raised the update.
                MessageBox.Show(message);
            }
            if(e.Merge)
            {
                // The merge snapshot is dropped so a later open does not reuse it.
                MergeObjectsIds = null;
            }
            // we end the history operations
            IsAdding = false;
        }

        /// <summary>
        /// Parses data from the object version and restores it.
        /// </summary>
        /// <param name="rhObj"></param>
        /// <returns></returns>
        private static RhinoObject handleVersion(RhinoObject rhObj, out string customDataVersion)
        {
            // retrieve the Rhino geometry
            GeometryBase geo = rhObj.Geometry;

            // Starts empty so the caller always has a value to report; TryGetString overwrites it.
            customDataVersion = "";
            // do nothing if we havent rhino geometry or the custom RhinoGold version.
            if (geo == null || geo.UserDictionary == null || geo.UserDictionary.TryGetString(CommonUserString.Version, out customDataVersion) == false)
            {
                // Null tells the caller to leave the object as it is: no geometry, no user
                // dictionary or no version entry.
                return null;
            }

            // Stays null for any version string not listed below, so objects of unknown kinds are
            // not replaced.
            RhinoObject res = null;

            // RhinoGold revision:
            // this chunk of code handle the minor releases versions mismatch by object management
            // here we just duplicate the geometry and apply to a new item.
            // this code is necessary for two reasons.
            // 1. for some reason when we patch the userdata this can create ghost object
            // 2. maintain compatibility for minor releases.
            switch (customDataVersion)
            {
                //Otras
                case CommonUserString.Version_GemObject: res = EvroTra.Objects.GemObject.Load(rhObj); break;
                // Each case rebuilds the object through the Load method of the class matching that
                // version, e.g. an object tagged with Version_GaugeObject comes back from
                // GaugeObject.Load.
                case CommonUserString.Version_GaugeObject: res = EvroTra.Objects.GaugeObject.Load(rhObj); break;
                case CommonUserString.Version_CutterObject: res = EvroTra.Objects.CutterObject.Load(rhObj); break;

                case CommonUserString.Version_ShellObject: res = EvroTra.Objects.ShellCurveObject.Load(rhObj); break;
                case CommonUserString.Version_ChannelObject: res = EvroTra.Objects.ChannelObject.Load(rhObj); break;

                case CommonUserString.Version_CustomGemObject: res = EvroTra.Objects.CustomGemObject.Load(rhObj); break;
                case CommonUserString.Version_CabochonObject: res = EvroTra.Objects.CabochonObject.Load(rhObj); break; 
                case CommonUserString.Version_PaveObject: res = EvroTra.Objects.PaveObject.Load(rhObj); break; 

                case CommonUserString.Version_MillGrainObject: res = EvroTra.Objects.MillGrainObject.Load(rhObj); break;
                case CommonUserString.Version_DynamicCap: res = EvroTra.Objects.DynamicCapObject.Load(rhObj); break;
                case CommonUserString.Version_Rope: res = EvroTra.Objects.RopeObject.Load(rhObj); break;
                case CommonUserString.Version_DynamicProfileObject: res = EvroTra.Objects.DynamicProfileObject.Load(rhObj); break;
                case CommonUserString.Version_BezelObject: res = EvroTra.Objects.BezelObject.Load(rhObj); break;

                //Rings
                case CommonUserString.Version_RingHeadObject: res = EvroTra.Objects.HeadObject.Load(rhObj); break;
                // The ring-part cases follow the same pattern: the version string alone decides
                // which loader runs.
                case CommonUserString.Version_RingProng: res = EvroTra.Objects.ProngObject.Load(rhObj); break; 
                case CommonUserString.Version_RingWizard: res = EvroTra.Objects.RingWizardObject.Load(rhObj); break; 
                case CommonUserString.Version_Signet: res = EvroTra.Objects.SignetRingObject.Load(rhObj); break; 

                case CommonUserString.Version_Pearl: res = EvroTra.Objects.PearlObject.Load(rhObj); break;

                case CommonUserString.Version_RingByCurveObject: res = EvroTra.Objects.RingByCurveObject.Load(rhObj); break; 
                case CommonUserString.Version_Support: res = EvroTra.Objects.Support.SupportObject.Load(rhObj); break; 
                case CommonUserString.Version_ParametricIsoCurve: res = EvroTra.Objects.ParametricIsoCurveObject.Load(rhObj); break; 

                case CommonUserString.Version_GemsByCurve: res = EvroTra.Objects.GemsByCurveObject.Load(rhObj); break;
                case CommonUserString.Version_Eternity: res = EvroTra.Objects.EternityRingObject.Load(rhObj); break;
                case CommonUserString.Version_InfinityObject: res = EvroTra.Objects.InfinityObject.Load(rhObj); break;
                case CommonUserString.Version_ClusterObject: res = EvroTra.Objects.ClusterObject.Load(rhObj); break;
                case CommonUserString.Version_RingAdvancedObject: res = EvroTra.Objects.AdvancedRingCurveObject.Load(rhObj); break;

                case CommonUserString.Version_HaloObject: res = EvroTra.Objects.HaloObject.Load(rhObj); break;
                case CommonUserString.Version_Scafolding: res =  EvroTra.Objects.ScaffoldingObject.Load(rhObj); break;
                case CommonUserString.Version_TextPendant: res = EvroTra.Objects.TextPendantObject.Load(rhObj); break;
                case CommonUserString.Version_TextRing: res = EvroTra.Objects.TextRingObject.Load(rhObj); break;
                case CommonUserString.Version_RGParametrics: res = EvroTra.Objects.RGParametricsObject.Load(rhObj); break;


                case CommonUserString.Version_RingShankObject: res = EvroTra.Objects.ShankObject.Load(rhObj); break;
                case CommonUserString.Version_Band: res = EvroTra.Objects.BandObject.Load(rhObj); break;
                case CommonUserString.Version_BasketObject: res = EvroTra.Objects.BasketObject.Load(rhObj); break;
                case CommonUserString.Version_CutterInLine: res = EvroTra.Objects.CutterInLineObject.Load(rhObj); break;
                case CommonUserString.Version_FingerSurfaceObject: res = EvroTra.Objects.FingerSurfaceObject.Load(rhObj); break;
                case CommonUserString.Version_MicropavedCurveObject: res = EvroTra.Objects.MicropavedCurveObject.Load(rhObj); break;
                case CommonUserString.Version_RingShankSplitShankAdvanced: res = EvroTra.Objects.SplitShankAdvancedObject.Load(rhObj); break;
                case CommonUserString.Version_CathedralObject: res = EvroTra.Objects.CathedralObject.Load(rhObj); break;
            }


            // The caller swaps this result in with Objects.Replace when it is not null.
            return res;
        }


        /// <summary>
        /// triggered after the ReplaceRhinoObject event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void RhinoDoc_ReplaceRhinoObject(object sender, RhinoReplaceObjectEventArgs e)
        {
            // Marks that the next add event belongs to this replace; see RhinoDoc_AddRhinoObject.
            IsModified = true;
        }

        /// <summary>
        /// Triggered when a Rhino Object is deleted from Rhino.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void RhinoDoc_DeleteRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            // A delete during a pending replace queues no update; the add that completes the
            // replace does.
            if (IsModified) return;

            FirstModification = true;
        }

        /// <summary>
        /// Triggered when a Rhino object is added or restored from Rhino.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void RhinoDoc_AddRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            // here we will store the RhinoGold geometric objects and the objects created when duplicate.
            if(IsModified)
            {
                // Clears the pairing flag and records the new id for history; any duplicate pairs
                // collected so far in this command are dropped.
                IsModified = false;
                AddedObjectsIdsHistory.Add(e.ObjectId);
                ObjToDupObjIdHistory.Clear();
                // During file opening the replace is recorded but no idle update is queued; the
                // pass ends in one update when Lock is released.
                if (IsAdding) return;
            }
            else if (_addDupHistory)
            {
                // Only the first add after a duplicated event is paired, after which the flag is
                // cleared; if the key is missing the flag stays set.
                if (ObjToDupObjIdHistory.ContainsKey(_currentDuplicatedId))
                {
                    ObjToDupObjIdHistory[_currentDuplicatedId].Add(e.ObjectId);
                    _addDupHistory = false;
                }
            }

            // Every add, except one during file opening that follows a replace, queues an update
            // for the next idle.
            FirstModification = true;
        }

        /// <summary>
        /// Triggered when a RhinoObject is undeleted.
        /// Useful for undo or redo.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void RhinoDoc_UndeleteRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            // An undelete clears a pending replace, so the next add is not taken as its second
            // half.
            if (IsModified)
            {
                IsModified = false;
            }
        }

        #endregion Rhino events



        #region |Methods|

        private static void ProcessUpdate()
        {
            // While locked the notification is not raised at all; the Lock setter calls this again
            // on release.
            if (_lock) return;
            // Raised with null sender and null arguments, so subscribers cannot rely on either.
            if (TreeMustBeModified != null)
            {
                TreeMustBeModified(null, null);
            }
        }

        /// <summary>
        /// Add an event Handler in the TreeMustBeModified event.
        /// The event Handler will be called when the tree must be modified by a Rhino event publish if not Locked.
        /// </summary>
        public static event EventHandler TreeMustBeModified;

        #region|Rhino Utils|
        /// <summary>
        /// Select a list of Objects by her Guid.
        /// </summary>
        /// <param name="ids">List of the object to select (objet.Id).</param>
        /// <param name="sel">True to select, false to deselect.</param>
        /// <returns>The count of selected object</returns>
        public static int SelectById(List<Guid> ids, bool sel = true)
        {
            // A null list selects nothing and returns 0.
            if (ids == null) return 0;

            try
            {
                RhinoDoc.ActiveDoc.Objects.Select(ids, sel);
                // When auto-gumball is on it is switched off and back on after the selection
                // changes, leaving the setting as it was.
                if (ModelAidSettings.AutoGumballEnabled)
                {
                    ModelAidSettings.AutoGumballEnabled = false;
                    ModelAidSettings.AutoGumballEnabled = true;
                }
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
            catch (Exception e)
            {
                // On any failure an update is raised and 0 is returned, whatever ended up
                // selected.
                ProcessUpdate();
                return 0;
            }

            // The count covers all selected objects in the document, not just those in ids, so
            // earlier selections are included.
            IEnumerable<RhinoObject> selObjs = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
            if (selObjs != null)
                return (from objs in selObjs select objs).Count();
            else
                return 0;
        }

        /// <summary>
        /// Show a list of Objects trough his Guid.
        /// </summary>
        /// <param name="ids">List of the object to show (objet.Id).</param>
        public static void ShowById(List<Guid> ids, bool ignoreLayerMode = true)
        {
            // Each Show result is ignored; one redraw follows the loop.
            foreach (Guid id in ids)
            {
                bool result = RhinoDoc.ActiveDoc.Objects.Show(id, ignoreLayerMode);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Hide a list of objects trough his Guid.
        /// </summary>
        /// <param name="ids">List of the object to hide (objet.Id).</param>
        public static void HideById(List<Guid> ids, bool ignoreLayerMode = true)
        {
            // Each Hide result is ignored; one redraw follows the loop.
            foreach (Guid id in ids)
            {
                bool result = RhinoDoc.ActiveDoc.Objects.Hide(id, ignoreLayerMode);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Select a group of objects by her type.
        /// Pearl, GemObject, RhinoGoldObject, etc.
        /// </summary>
        /// <param name="type">The type of object to search and select.</param>
        public static void SelectByType(Type type)
        {
            // GetObjectList(Type) returns the objects of that runtime type; each is selected and
            // the views are redrawn once at the end.
            List<RhinoObject> objs = RhinoDoc.ActiveDoc.Objects.GetObjectList(type).ToList();
            foreach (var o in objs)
            {
                int res = o.Select(true);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Select a group of objects by her RhinoGoldMaterial.
        /// </summary>
        /// <param name="matId">The id of the RhinoGoldMaterial.</param>
        /// <param name="adding">False will do UnselectAll first of all, else just add objects to the current selection.</param>
        public static void SelectByRhinoGoldMaterial(Guid matId, bool adding = false)
        {
            // Without adding, the selection is cleared first so only matching objects end up
            // selected.
            if (!adding)
                RhinoDoc.ActiveDoc.Objects.UnselectAll();

            List<Guid> selectObject = new List<Guid>();
            foreach (var obj in RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject))
            {
                // The id comes from the MaterialID user string of each object's material; objects
                // without one are skipped, and a string that is not a valid Guid makes the Guid
                // constructor throw.
                string matUserString = obj.GetMaterial(true).GetUserString(CommonUserString.MaterialID);
                if (!string.IsNullOrEmpty(matUserString))
                {
                    if (new Guid(matUserString) == matId)
                    {
                        selectObject.Add(obj.Id);
                    }
                }
            }
            // The matches are selected in one call; no redraw is requested here.
            int res = RhinoDoc.ActiveDoc.Objects.Select(selectObject, true);
        }

        #endregion Rhino Utils

        public static List<T> GetObjects<T>()
        {
            // Filters all document objects by runtime type through OfType, so T can be a class or
            // an interface such as IGem.
            return RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject).OfType<T>().ToList();
        }

        public static List<IRing> GetIRings()
        {
            // Same filter as GetObjects with IRing; the Select step returns each item unchanged.
            return RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject).OfType<IRing>().Select(c => { return c; }).ToList();
        }


        /// <summary>
        /// Get a dictionary sorted by material and then by gem x size.
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, Dictionary<double, List<RhinoObject>>> GetGemsSortedMaterialWeight()
        {
            // Result is material name, then rounded X size, then objects; e.g. two gems of one
            // material with GetX 1.2341 and 1.2344 both land under key 1.234.
            List<GemObject> gemsObj = GetObjects<GemObject>();
            
            Dictionary<string, Dictionary<double, List<RhinoObject>>> data = new Dictionary<string, Dictionary<double, List<RhinoObject>>>();
            if (gemsObj.Count > 0)
                foreach (GemObject rhObj in gemsObj)
                {
                    if (rhObj != null)
                    {
                        // Gems without stored sizes, without a material user string, or whose
                        // material lookup fails are left out.
                        if (!rhObj.HasGemSizes()) continue;
                        RhinoGoldMaterial mat;
                        if (!rhObj.GetRhinoGoldMaterial(out mat))
                        {
                            continue;
                        }

                        if (mat == null)
                        {
                            continue;
                        }

                        // The inner key is the gem's X value from GetX rounded to three decimals,
                        // whatever its variable name says.
                        double gemWeight = rhObj.GetX();
                        string matName = mat.Name;


                        double keyWeight = Math.Round(gemWeight, 3);
                        // Any exception while adding is swallowed, so that gem is just missing
                        // from the result.
                        try
                        {
                            // add value
                            if (data.ContainsKey(matName))
                            {
                                //we have a weight key, add to the list
                                if (data[matName].ContainsKey(keyWeight))
                                    data[matName][keyWeight].Add(rhObj);
                                else
                                {
                                    //don't have a key, create and add the list
                                    data[matName].Add(keyWeight, new List<RhinoObject> { rhObj });
                                }
                            }
                            else
                            {
                                // The first gem of a new material creates its inner dictionary
                                // with one entry.
                                Dictionary<double, List<RhinoObject>> wdata = new Dictionary<double, List<RhinoObject>>
                            {
                                {
                                    keyWeight, new List<RhinoObject> { rhObj }
                                }
                            };
                                data.Add(matName, wdata);
                            }
                        }
                        catch (Exception e)
                        {
                        }
                    }
                }

            // An empty dictionary comes back when no gem qualifies.
            return data;
        }

        public static List<GemData> GetGemsData()
        {
            // Two passes: plug-in gem objects first, then plain breps and meshes whose material is
            // a gem.
            List<GemData> list = new List<GemData>();

            foreach(IGem gem in GetObjects<IGem>()) { 
                if(gem != null)
                {
                    RhinoGoldMaterial m;
                    RhinoObject rhObj = gem as RhinoObject;
                    // Gems with no resolvable material are skipped; weight comes from the gem
                    // using the material density, and the X size is rounded to two decimals, e.g.
                    // 1.256 becomes 1.26.
                    if (rhObj.GetRhinoGoldMaterial(out m))
                    {
                        double weight = gem.GetWeight(m.Density, true);
                        double weightx = Math.Round(gem.GetX(), 2);
                        GemData data = new GemData(rhObj.Id, m, weightx, weight, false, gem.GetTemplateName());
                        list.Add(data);
                    }
                }
            }

            // Second pass: breps and meshes that are not GemObject or CustomGemObject are listed
            // when their material maps to a library material flagged as a gem.
            foreach (var objdata in RhinoDoc.ActiveDoc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.Brep | Rhino.DocObjects.ObjectType.Mesh).ToList())
            {
                if (objdata != null)
                {

                    if (objdata.Geometry != null && !(objdata is CustomGemObject) && !(objdata is GemObject))
                    {
                        int index = objdata.Attributes.MaterialIndex;
                        // -1 means the object has no material index of its own, so no library
                        // material can be looked up.
                        if (index == -1) continue;
                        string matId;
                        if (LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(index, out matId))
                        {
                            RhinoGoldMaterial rhObj;
                            if (LibraryMaterial.GetMaterialFromId(new Guid(matId), out rhObj))
                            {
                                if(rhObj != null)
                                {
                                    if(rhObj.IsGem())
                                    {
                                        BoundingBox box = objdata.Geometry.GetBoundingBox(true);
                                        // The size is the bounding box width along world X, e.g. a
                                        // box from -1.5 to 1.5 gives 3.
                                        double weightx = box.Max.X - box.Min.X;

                                        switch (objdata.ObjectType)
                                        {
                                            case ObjectType.Brep:
                                                // Only solid breps get a weight; open breps are
                                                // skipped.
                                                if((objdata.Geometry as Brep) == null || !(objdata.Geometry as Brep).IsSolid)
                                                {
                                                    continue;
                                                }

                                                // The weight is the rough value from EvroTra.Weight
                                                // for this geometry and material; the entry is
                                                // marked true and named with Localize.sOther.
                                                EvroTra.Weight weightBrep = new EvroTra.Weight((objdata.Geometry as Brep), rhObj);
                                                GemData datab = new GemData(objdata.Id, rhObj, weightx, weightBrep.GetWeightRough(), true, Localize.sOther);
                                                list.Add(datab);
                                                break;
                                            case ObjectType.Mesh:
                                                Mesh mesh = (objdata.Geometry as Mesh);
                                                if(mesh != null)
                                                {
                                                    // Only closed meshes are weighed, matching the solid
                                                    // test for breps.
                                                    if (mesh.IsClosed)
                                                    {
                                                        EvroTra.Weight mWeight = new EvroTra.Weight((objdata.Geometry as Mesh), rhObj);
                                                        GemData meshdata = new GemData(objdata.Id, rhObj, weightx, mWeight.GetWeightRough(), true, Localize.sOther);
                                                        list.Add(meshdata); 
                                                    }
                                                }
                                               
                                                break;
                                            default: continue;
                                        }
                                        
                                    }
                                }
                               

                            }
                        }
                    }
                }
            }

            return list;
        }
        
        public static List<GemDocData> GetGemsDocData()
        {
            List<GemDocData> list = new List<GemDocData>();

            foreach (GemObject rhObj in GetObjects<GemObject>())
            {
                if (rhObj != null)
                {
                    // Gems without stored sizes get them computed from their mesh and stored on
                    // the object first, so this method can change the objects it reads.
                    if(!rhObj.HasGemSizes())
                    {
                        Mesh mesh = (rhObj as GemObject).Geometry as Mesh;
                        rhObj.SetGemSizes(EvroTra.Geometry.Gem.CreateGemSizesFromMesh(mesh));
                    }

                   
                    // Radius is half the X size, e.g. GetX of 2.4 gives 1.2, centred at the origin
                    // of the gem's plane.
                    GemDocData data = new GemDocData { Position = rhObj.GetPlane().Origin, Radius = rhObj.GetX()/2 };
                    list.Add(data);
                }
            }

            return list;
        }


        internal static bool GetRhinoGoldMaterial(this Rhino.DocObjects.RhinoObject ro,out RhinoGoldMaterial mat)
        {
            mat = null;
            // Extension used by the gem helpers: reads the MaterialID user string of the object's
            // material and resolves it through the material library.
            string materialID = ro.GetMaterial(true).GetUserString(CommonUserString.MaterialID);
            if (string.IsNullOrEmpty(materialID))
            {
                return false;
            }
            // False when the library has no material with that id; a string that is not a Guid
            // makes the constructor throw instead.
            if (!LibraryMaterial.GetMaterialFromId(new Guid(materialID), out mat)) return false;
            return true;
        }


        public static void EditSelectedObjects()
        {
            RhinoObject[] objs = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToArray();
            // Returns when nothing is selected.
            if (!objs.Any()) return;
            var objects = new List<RhinoObject>();
            objects.AddRange(objs);
            // Only the first selected object decides: if its geometry user dictionary has
            // RuntimeParameters the ring resize command is scripted, otherwise the whole selection
            // goes to EditObjects.
            if (objs[0].Geometry.UserDictionary.ContainsKey(CommonUserString.RuntimeParameters))
            {
                ScriptRunner.Run("-_RGRingResize", true);
            }
            else
            {
                EditObjects(objects);
            }
        }

        /// <summary>
        /// Run an editor for specified objects, if objects list contains more than one 
        /// object, then they must be of the same type.
        /// </summary>
        /// <param name="objects"></param>
        public static void EditObjects(List<RhinoObject> objects)
        {
            if (!objects.Any()) return;
            var objs = new List<RhinoObject>();
            RhinoGoldObjectTypes type = RhinoGoldObjectTypes.RhinoGoldObject;
            int k = 0;
            // Takes the type of the first object that implements IRhinoGoldObject.
            while (k < objects.Count && !IsRhinoGoldObject(objects[k], out type)) { ++k; }
            // When that type is the generic RhinoGoldObject value no editor is opened.
            if (type == RhinoGoldObjectTypes.RhinoGoldObject) return;

            // Every plug-in object checked must share that type, otherwise a message is shown and
            // no editor opens; the scan stops after the first object that belongs to a group.
            foreach (var ob in objects)
            {
                RhinoGoldObjectTypes t;
                if (IsRhinoGoldObject(ob, out t))
                {
                    if (t != type)
                    {
                        DialogResult res = MessageBox.Show(Localize.sSelect_only_one_type_of_objects);
                       return;
                    }
                    objs.Add(ob);
                }
                if (ob.GroupCount > 0) break;
            }
            // The whole input list, not only the checked objects, is selected and its ids passed
            // with the type to CommandManager.RunEditor.
            int res1 = RhinoDoc.ActiveDoc.Objects.UnselectAll();
            List<Guid> ids = new List<Guid>();
            foreach (var obj in objects)
            {
                int res = obj.Select(true);
                ids.Add(obj.Id);
            }
            CommandManager.RunEditor(type, ids);
        }

        public static bool IsRhinoGoldObject(RhinoObject obj, out RhinoGoldObjectTypes type)
        {
            // Objects implementing IRhinoGoldObject report their own type through GetRGType;
            // anything else gives None and false.
            if (obj is IRhinoGoldObject)
            {
                IRhinoGoldObject rgO = (obj as IRhinoGoldObject);
                type = rgO.GetRGType();
                return true;
            }
            type = RhinoGoldObjectTypes.None;
            return false;
        }

        #endregion|METHODS|
    }
}
