/*
 * Keeps one RhinoGold tool control at a time in the commands panel and decides which control
 * opens. RunCommand takes an already built control, checks the licence, opens the panel and
 * rejects a second control of the same kind. It then asks whether to save the running tool before
 * killing it and adding the new one; the answer and a "don't ask again" choice live in two static
 * fields shared by all later calls. RunEditor instead maps a document object type to its editor
 * control, saving and killing the running tool without asking, and for gems routes to an owning
 * pave or gems-by-curve object when one exists. CheckLicense is the gate both entry points pass
 * first, and IsSameObject decides what counts as a duplicate.
 */
using Rhino;
using Rhino.DocObjects;
using Rhino.UI;
using EvroTra;
using EvroTra.Objects;
using RhinoGold.Comandos.Drawing.AdvancedRingCurve;
using RhinoGold.Comandos.Gems.Cabochon;
using RhinoGold.Comandos.Gems.GemCreator;
using RhinoGold.Comandos.Gems.GemStudio;
using RhinoGold.Comandos.Gems.GemsByCurve;
using RhinoGold.Comandos.Gems.PaveAutomatic;
using RhinoGold.Comandos.Gems.Pearls;
using RhinoGold.Comandos.Gems.ProngEditor;
using RhinoGold.Comandos.Jewellery.Bail;
using RhinoGold.Comandos.Jewellery.Band;
using RhinoGold.Comandos.Jewellery.Basket;
using RhinoGold.Comandos.Jewellery.BezelStudio;
using RhinoGold.Comandos.Jewellery.CathedralRing;
using RhinoGold.Comandos.Jewellery.Channel;
using RhinoGold.Comandos.Jewellery.Cluster;
using RhinoGold.Comandos.Jewellery.CuttersInLine;
using RhinoGold.Comandos.Jewellery.CutterStudio;
using RhinoGold.Comandos.Jewellery.Dynamic_Profile;
using RhinoGold.Comandos.Jewellery.EternityRing;
using RhinoGold.Comandos.Jewellery.Halo;
using RhinoGold.Comandos.Jewellery.HeadStudio;
using RhinoGold.Comandos.Jewellery.Hinge;
using RhinoGold.Comandos.Jewellery.Millgrain;
using RhinoGold.Comandos.Jewellery.PatternedRing;
using RhinoGold.Comandos.Jewellery.PendantByCurves;
using RhinoGold.Comandos.Jewellery.PendantByText;
using RhinoGold.Comandos.Jewellery.RingByCurve;
using RhinoGold.Comandos.Jewellery.RingByText;
using RhinoGold.Comandos.Jewellery.RingSignetAdvanced;
using RhinoGold.Comandos.Jewellery.RingSizeCreator;
using RhinoGold.Comandos.Jewellery.RingWizard;
using RhinoGold.Comandos.Jewellery.Rope;
using RhinoGold.Comandos.Jewellery.Shank;
using RhinoGold.Comandos.Jewellery.Signet_Ring;
using RhinoGold.Comandos.Jewellery.SplitShank;
using RhinoGold.Comandos.Jewellery.Veni;
using RhinoGold.Comandos.Manufacturing.Supports;
using RhinoGold.Comandos.Modelling.Cap;
using RhinoGold.Comandos.Modelling.ShellCurve;
using RhinoGold.Properties;
using RhinoGold.UI.Buttons;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Panels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using IXVANOR.UI;

namespace RhinoGold.RhinoGoldSystem.Content
{
    public static class CommandManager
    {
        /// <summary>
        /// Filled by the out argument of the save question in RunCommand; once true, later switches
        /// skip the question and reuse changeRunCommand. Being private and static, only RunCommand
        /// writes it and the choice lasts for the life of the process.
        /// </summary>
        static bool changeDontAsk = false;
        /// <summary>
        /// Last answer to the save question, true only for Yes, and passed to KillControl as its
        /// save flag. Example: the user answers Yes and ticks the don't-ask box, so both fields
        /// become true, and every later RunCommand kills the old tool with true without showing the
        /// dialog.
        /// </summary>
        static bool changeRunCommand = false;

        /// <summary>
        /// Kills the tool at the head of the commands panel without saving, and does nothing when
        /// there is no current panel or it holds no controls. Unlike RunCommand it asks nothing and
        /// adds nothing.
        /// </summary>
        public static void CloseCurrentRGCommand()
        {
            PanelCommands panel = PanelCommands.GetCurrentControl();
            if (panel == null)
                return;

            MainRhinoGoldUserControl oldControl = null;

            if (panel.Controls.Count > 0)
            {
                // The first child of the panel is taken as the running tool; the explicit cast
                // requires it to be a MainRhinoGoldUserControl and throws InvalidCastException
                // otherwise.
                oldControl = (MainRhinoGoldUserControl)panel.Controls[0];
                oldControl.KillControl(false);
            }
        }

        /// <summary>
        /// Show the rhinogold panel with the user control inside
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="newControl">Control to run</param>
        /// <returns>true if the control is run, false if an error or cancel</returns>
        public static bool RunCommand<T>(T newControl, bool proCommand = false) where T : MainRhinoGoldUserControl
        {

            // newControl is already built by the caller, so each refusal path here and below kills
            // it with false, meaning no save, before returning false.
            if (!CheckLicense(proCommand))
            {
                newControl.KillControl(false);
                return false;
            }

            // The panel is opened, if hidden, before it is looked up.
            OpenRGPanel();

            // A null panel drops the new control the same way as a failed licence.
            PanelCommands panelCommands = Panels.GetPanel<PanelCommands>(RhinoDoc.ActiveDoc);
            if (panelCommands == null)
            {
                newControl.KillControl(false);
                return false;
            }

            MainRhinoGoldUserControl oldControl = null;
            
            // An empty panel leaves oldControl null, which IsSameObject treats as no duplicate and
            // which also skips the save question below.
            if (panelCommands.Controls.Count > 0)
                oldControl = (MainRhinoGoldUserControl)panelCommands.Controls[0];

            //ONLY one control of the same type
            if (IsSameObject(oldControl, newControl))
            {
                // A duplicate leaves the running tool untouched: only the new instance is killed
                // and false is returned.
                newControl.KillControl(false);
                return false;
            }

            if (oldControl != null)
            {
                // The question is shown only until the user ticks its don't-ask box, and its out
                // argument rewrites changeDontAsk on every showing. Cancel returns false before
                // anything is killed, leaving the old tool running and the new control neither
                // added nor killed.
                if(!changeDontAsk)
                {
                    var old = oldControl;
                    var result = MessageInfoQuestion.Show(Strings.MainUserControl_RunCommand_You_are_turning_off + old.GetTopic(), Strings.MainUserControl_RunCommand_Save_your_changes, out changeDontAsk);
                    if (result == DialogResult.Cancel)
                        return false;

                    // Any result other than Yes or Cancel, for example No, stores false, so the
                    // old tool is killed without saving.
                    changeRunCommand = result == DialogResult.Yes;
                }

                // Runs whether or not the question was shown; when it was skipped, the
                // changeRunCommand stored from the last answer decides saving.
                oldControl.KillControl(changeRunCommand);
            }

            // The new control is added only after the old one has been killed, and true reports
            // that it is now in the panel.
            panelCommands.Controls.Add(newControl);
            return true;
        }

        /// <summary>
        /// Opens the commands panel only when IsPanelVisible reports it is not visible, so an
        /// already visible panel is left as it is.
        /// </summary>
        private static void OpenRGPanel()
        {
            if (!Panels.IsPanelVisible(PanelCommands.Id, true))
            {
                Panels.OpenPanel(PanelCommands.Id);
            }
        }

        /// <summary>
        /// Run the editor of the Object type selected
        /// </summary>
        /// <param name="type"></param>
        /// <param name="ids"></param>
        /// <returns></returns>
        public static bool RunEditor(RhinoGoldObjectTypes type, List<Guid> ids)
        {
            //Check the right licence for the editor is produced here
            if (!CheckLicense(IsProCommand(type)))
                return false;

            // open the panel if its close
            Panels.OpenPanel(PanelCommands.Id);

            // Unlike RunCommand, the panel is found through GetCurrentControl after an
            // unconditional OpenPanel; a null result ends with false before any tool is killed.
            PanelCommands panelCommands = PanelCommands.GetCurrentControl();
            if (panelCommands == null)
                return false;

            // The running tool is always killed with save set to true, with no question and no
            // duplicate check, so even the same editor is killed and built again.
            MainRhinoGoldUserControl lastControl = null;
            if (panelCommands.Controls.Count > 0)
            {
                lastControl = ((MainRhinoGoldUserControl)panelCommands.Controls[0]);

                if (lastControl != null)
                    lastControl.KillControl(true);
            }

            // The killed tool is cleared so the matching editor is always added again; only
            // whether it was the pave editor is kept.
            bool lastWasPave = lastControl is AdvancedPaveUserControl;
            lastControl = null;
            try
            {
                // Each case adds a new editor for the type. Cases that pass ids[0] need a
                // non-empty list, since indexing an empty List<Guid> throws
                // ArgumentOutOfRangeException, which the Win32Exception handler does not catch.
                // Types with no case fall to default, add nothing and still return true.
                switch (type)
                {
                    case RhinoGoldObjectTypes.CurveShell:
                        if (lastControl == null || !(lastControl is UserControlCurveShell))
                            panelCommands.Controls.Add(new UserControlCurveShell(ids));
                        break;
                    case RhinoGoldObjectTypes.BezelStudio:
                        if (lastControl == null || !(lastControl is UserControlBezelStudio))
                            panelCommands.Controls.Add(new UserControlBezelStudio());
                        break;
                    case RhinoGoldObjectTypes.ChannelStudio:
                        if (lastControl == null || !(lastControl is UserControlChannelStudio))
                            panelCommands.Controls.Add(new UserControlChannelStudio());
                        break;
                    case RhinoGoldObjectTypes.GemStudio:
                        //help to find the right editor
                        var rhObj = RhinoDoc.ActiveDoc.Objects.Find(ids[0]);

                        //find the pave
                        var paveObjs = RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(PaveObject)).ToList();

                        // First route for a gem: when the first selected object belongs to groups,
                        // every PaveObject is compared by GemGroupName with the names of those
                        // groups, and a match opens that pave through ContentManager.EditObjects
                        // instead of Gem Studio. Example: the gem is in group 3 and a pave's
                        // GemGroupName equals GroupName(3), so the pave is edited and true is
                        // returned at once.
                        if (rhObj.GroupCount > 0)
                        {
                            foreach (var pObj in paveObjs)
                            {
                                var paveObj = pObj as PaveObject;
                                var groups = rhObj.Attributes.GetGroupList();
                                foreach (var group in groups)
                                {
                                    // Group indexes outside 0 to Groups.Count-1 are skipped, so
                                    // GroupName is only asked for an index in range.
                                    if (group < 0 || group >= RhinoDoc.ActiveDoc.Groups.Count)
                                        continue;

                                    // lastWasPave blocks this route when the tool just killed was
                                    // the pave editor, so the gem goes on to the later routes
                                    // instead of reopening the pave.
                                    if (paveObj?.GemGroupName == RhinoDoc.ActiveDoc.Groups.GroupName(@group) && !lastWasPave)
                                    {
                                        ContentManager.EditObjects(new List<RhinoObject>() { paveObj });
                                        return true;
                                    }
                                }
                            }
                        }

                        // Second route, tried when no pave matched: the gem's geometry carries the
                        // model-type key in its user dictionary.
                        if (rhObj.Geometry.UserDictionary.ContainsKey(global::IXVANOR.KernelConstants.Model_Key_Type))
                        {

                            var groups = rhObj.Attributes.GetGroupList();
                            if (groups != null)
                            {
                                foreach (var group in groups)
                                {
                                    if (group < 0 || group >= RhinoDoc.ActiveDoc.Groups.Count)
                                        continue;

                                    // Every listed group passes this test, so the first in-range
                                    // group ends the search: either an owning gems-by-curve object
                                    // is edited or the gems-by-curve tool opens, and later groups
                                    // are never examined.
                                    if (groups.Contains(group))
                                    {
                                        // Hidden objects are included so that a hidden owner still
                                        // matches; any hidden owner met in the loop is shown in
                                        // the document, whether or not it holds this gem.
                                        var gemsOs = new ObjectEnumeratorSettings();
                                        gemsOs.HiddenObjects = true;
                                        gemsOs.ClassTypeFilter = typeof(GemsByCurveObject);

                                        var gemsObjs = RhinoDoc.ActiveDoc.Objects.GetObjectList(gemsOs).ToList();
                                        foreach (var gObj in gemsObjs)
                                        {
                                            var gemsObj = gObj as GemsByCurveObject;

                                            var gemsBcObjIds = gemsObj?.GetGems();
                                            if (gemsBcObjIds == null)
                                                continue;

                                            if (gObj.IsHidden)
                                            {
                                                var result = RhinoDoc.ActiveDoc.Objects.Show(gObj.Id, true);
                                            }

                                            // The owner whose GetGems result contains this gem's
                                            // id is the one edited through
                                            // ContentManager.EditObjects.
                                            if (gemsBcObjIds.Contains(rhObj.Id))
                                            {
                                                ContentManager.EditObjects(new List<RhinoObject>() { gemsObj });
                                                return true;
                                            }
                                        }
                                        // No owner holds this gem, so the gems-by-curve tool
                                        // opens, and Gem Studio is not added.
                                        if (lastControl == null || !(lastControl is UserControlGemsByCurve))
                                            panelCommands.Controls.Add(new UserControlGemsByCurve());

                                        return true;
                                    }
                                }
                            }
                        }

                        // Reached when the object has no group, no pave matches and the model-type
                        // route does not apply; only then is Gem Studio added.
                        if (lastControl == null || !(lastControl is UserControlGemStudio))
                            panelCommands.Controls.Add(new UserControlGemStudio());
                        break;
                    case RhinoGoldObjectTypes.GemCreator:
                        if (lastControl == null || !(lastControl is GemCreatorUserControl))
                            panelCommands.Controls.Add(new GemCreatorUserControl());
                        break;
                    case RhinoGoldObjectTypes.Millgrain:
                        if (lastControl == null || !(lastControl is MillGrainCtrl))
                            panelCommands.Controls.Add(new MillGrainCtrl(ids.ToArray()));
                        break;
                    case RhinoGoldObjectTypes.Rope:
                        if (lastControl == null || !(lastControl is UserControlRope))
                            panelCommands.Controls.Add(new UserControlRope(ids));
                        break;
                    case RhinoGoldObjectTypes.AdvancedPave:
                        if (lastControl == null || !(lastControl is AdvancedPaveUserControl))
                            panelCommands.Controls.Add(new AdvancedPaveUserControl(ids[0]));
                        break;
                    case RhinoGoldObjectTypes.DynamicCap:
                        if (lastControl == null || !(lastControl is UserControlDynamicCap))
                        {
                            // The dynamic cap editor ignores ids and collects the
                            // DynamicCapObjects among the currently selected objects; other
                            // selected objects are skipped, and the list may be empty.
                            IEnumerable<RhinoObject> selected = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
                            List<DynamicCapObject> capsSelected = new List<DynamicCapObject>();
                            foreach (var sel in selected)
                            {
                                var cap = sel as DynamicCapObject;
                                if (cap != null) capsSelected.Add(cap);
                            }
                            panelCommands.Controls.Add(new UserControlDynamicCap(capsSelected));
                        }
                        break;
                    case RhinoGoldObjectTypes.HeadStudioElement:
                        if (lastControl == null || !(lastControl is HeadStudioElementsCtrl))
                            panelCommands.Controls.Add(new HeadStudioElementsCtrl(ids));
                        break;
                    case RhinoGoldObjectTypes.ProngEditor:
                        if (lastControl == null || !(lastControl is ProngEditorCtrl))
                            panelCommands.Controls.Add(new ProngEditorCtrl());
                        break;
                    case RhinoGoldObjectTypes.SignetRing:
                        if (lastControl == null || !(lastControl is UserControlSignetRing))
                            panelCommands.Controls.Add(new UserControlSignetRing(ids[0]));
                        break;
                    case RhinoGoldObjectTypes.SignetRingAdvanced:
                        if (lastControl == null || !(lastControl is SignetRingAdvancedUserCtrl))
                            panelCommands.Controls.Add(new SignetRingAdvancedUserCtrl());
                        break;
                    case RhinoGoldObjectTypes.RingByCurve:
                        if (lastControl == null || !(lastControl is UserControlRingByCurve))
                            panelCommands.Controls.Add(new UserControlRingByCurve());
                        break;
                    case RhinoGoldObjectTypes.Pearls:
                        if (lastControl == null || !(lastControl is UserControlPearl))
                            panelCommands.Controls.Add(new UserControlPearl());
                        break;
                    case RhinoGoldObjectTypes.Cabochon:
                        if (lastControl == null || !(lastControl is CabochonUserControl))
                            panelCommands.Controls.Add(new CabochonUserControl(ids[0]));
                        break;
                    case RhinoGoldObjectTypes.CutterStudio:
                        if (lastControl == null || !(lastControl is UserControlCutterStudioPresets))
                            panelCommands.Controls.Add(new UserControlCutterStudioPresets());
                        break;
                    case RhinoGoldObjectTypes.SizeCreator:
                        if (lastControl == null || !(lastControl is UserControlRingSizeCreator))
                            panelCommands.Controls.Add(new UserControlRingSizeCreator());
                        break;
                    case RhinoGoldObjectTypes.RingWizard:
                        if (lastControl == null || !(lastControl is UserControlRingWizard))
                            panelCommands.Controls.Add(new UserControlRingWizard());
                        break;
                    case RhinoGoldObjectTypes.DynamicProfile:
                        if (lastControl == null || !(lastControl is UserControlDynamicProfile))
                            panelCommands.Controls.Add(new UserControlDynamicProfile());
                        break;

                    case RhinoGoldObjectTypes.MainSupport:
                        if (lastControl == null || !(lastControl is UserControlMainSupport))
                            panelCommands.Controls.Add(new UserControlMainSupport());
                        break;

                    case RhinoGoldObjectTypes.GemsByCurve:
                        if (lastControl == null || !(lastControl is UserControlGemsByCurve))
                            panelCommands.Controls.Add(new UserControlGemsByCurve());
                        break;
                    case RhinoGoldObjectTypes.EternityRing:
                        if (lastControl == null || !(lastControl is UserControlEternityRing))
                            panelCommands.Controls.Add(new UserControlEternityRing());
                        break;
                    case RhinoGoldObjectTypes.HingeAndFrench:
                        if (lastControl == null || !(lastControl is UserControlHinge))
                            panelCommands.Controls.Add(new UserControlHinge());
                        break;
                    case RhinoGoldObjectTypes.Cluster:
                        if (lastControl == null || !(lastControl is UserControlCluster))
                            panelCommands.Controls.Add(new UserControlCluster(ids[0]));
                        break;
                    case RhinoGoldObjectTypes.AdvancedRingCurve:
                        if (lastControl == null || !(lastControl is UserControlAdvancedRingCurve))
                            panelCommands.Controls.Add(new UserControlAdvancedRingCurve(ids[0]));
                        break;
                    case RhinoGoldObjectTypes.Halo:
                        if (lastControl == null || !(lastControl is HaloUserControl))
                            panelCommands.Controls.Add(new HaloUserControl());
                        break;

                    case RhinoGoldObjectTypes.PendantByText:
                        if (lastControl == null || !(lastControl is TextPendantControl))
                            panelCommands.Controls.Add(new TextPendantControl());
                        break;
                    case RhinoGoldObjectTypes.RingByText:
                        if (lastControl == null || !(lastControl is TextRingUserControl))
                            panelCommands.Controls.Add(new TextRingUserControl(ids[0]));
                        break;
                    case RhinoGoldObjectTypes.PendantByCurve:
                        if (lastControl == null || !(lastControl is UserControlPendantByCurves))
                            panelCommands.Controls.Add(new UserControlPendantByCurves(ids[0]));
                        break;
                    case RhinoGoldObjectTypes.Bail:
                        if (lastControl == null || !(lastControl is UserControlBail))
                            panelCommands.Controls.Add(new UserControlBail(ids[0]));
                        break;
                    case RhinoGoldObjectTypes.Shank:
                        if (lastControl == null || !(lastControl is ShankUserControl))
                            panelCommands.Controls.Add(new ShankUserControl());
                        break;
                    case RhinoGoldObjectTypes.SplitShank:
                        if (lastControl == null || !(lastControl is SplitShankControl2))
                            panelCommands.Controls.Add(new SplitShankControl2());
                        break;
                    case RhinoGoldObjectTypes.Band:
                        if (lastControl == null || !(lastControl is BandUserControl))
                            panelCommands.Controls.Add(new BandUserControl());
                        break;
                    case RhinoGoldObjectTypes.Basket:
                        if (lastControl == null || !(lastControl is BasketUserControl))
                            panelCommands.Controls.Add(new BasketUserControl());
                        break;
                    case RhinoGoldObjectTypes.RhinoGoldObjectType_CuttersInLine:
                        if (lastControl == null || !(lastControl is UserControlCuttersInLine))
                            panelCommands.Controls.Add(new UserControlCuttersInLine());
                        break;
                    case RhinoGoldObjectTypes.PatternedRing:
                        if (lastControl == null || !(lastControl is UserControlPatternedRing))
                            panelCommands.Controls.Add(new UserControlPatternedRing());
                        break;
                    case RhinoGoldObjectTypes.CathedralRing:
                        if (lastControl == null || !(lastControl is CathedralRingUserControl))
                        {
                            // The first id that resolves to a CathedralObject decides the control
                            // and passes its SplitShankEnable; the break leaves only this loop.
                            // When no id resolves, nothing is added and true is still returned.
                            foreach (var item in ids)
                            {
                                CathedralObject object1 = RhinoDoc.ActiveDoc.Objects.Find(item) as CathedralObject;
                                if (object1 == null) continue;
                                panelCommands.Controls.Add(new CathedralRingUserControl(object1.Parameters.SplitShankEnable));
                                break;
                            }
                        }
                        break;
                    case RhinoGoldObjectTypes.Veni:
                        if (lastControl == null || !(lastControl is VenitUserControl))
                            panelCommands.Controls.Add(new VenitUserControl());
                        break;
                    default:
                        break;
                }
            }
            catch (Win32Exception)
            {
                // Only Win32Exception is turned into false; any other exception from building a
                // control leaves this method.
                return false;
            }

            // True means no refusal happened, not that a control was added: the pave and
            // gems-by-curve routes return earlier, and default adds nothing.
            return true;
        }

        /// <summary>
        /// Two gates, in order. An account that has never logged in gets the login dialog. Then,
        /// when a pro command is asked for, a missing professional module or a RhinoGold major
        /// version of 5 gets the upgrade dialog. Each dialog is modal and owned by the Rhino main
        /// window, and false is returned after it closes whatever the user does there.
        /// </summary>
        internal static bool CheckLicense(bool checkForProCommand)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLoggedBefore())
            {
                var loginControl = new LicenseProblemControl(RhinoGold.Properties.Resources.LOGO_rhinogold_upgrade, Strings.ValilidateLicence_LoginTitle, Strings.ValilidateLicence_LoginMsg, Strings.ValilidateLicence_LoginMsg2);
                loginControl.ShowDialog(System.Windows.Forms.NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));
                return false;
            }

            if (checkForProCommand && (RhinoGoldPlugIn.ThePlugin.LicenseManager.LacksProfessionalModule() || RhinoGoldSettings.GetRhinoGoldMajorVersion() == 5)) //user is not pro
            {
                var loginControl = new LicenseProblemControl(RhinoGold.Properties.Resources.LOGO_rhinogold_upgrade, Strings.ValilidateLicence_UpgradeTitle, Strings.ValilidateLicence_UpgradeMsg, Strings.ValilidateLicence_UpgradeMsg2);
                loginControl.ShowDialog(System.Windows.Forms.NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Editors that need the professional licence
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static bool IsProCommand(RhinoGoldObjectTypes type)
        {
            // Six object types need the professional module, and every other type counts as
            // standard. Example: Basket returns true, so RunEditor calls CheckLicense(true).
            switch (type)
            {
                case RhinoGoldObjectTypes.PatternedRing:
                case RhinoGoldObjectTypes.Basket:
                case RhinoGoldObjectTypes.HingeAndFrench:
                case RhinoGoldObjectTypes.CathedralRing:
                case RhinoGoldObjectTypes.Clasp:
                case RhinoGoldObjectTypes.Veni:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Have an extra step - check for cathedral control
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="oldControl"></param>
        /// <param name="newControl"></param>
        /// <returns></returns>
        private static bool IsSameObject<T>(T oldControl, T newControl) where T : MainRhinoGoldUserControl
        {
            // A null old control is never a duplicate, so the first tool into an empty panel is
            // always accepted.
            if (oldControl == null)
                return false;

            // Two cathedral controls count as the same only when IsCathedral matches, so one with
            // a different IsCathedral value may replace the other.
            if (oldControl is CathedralRingUserControl && newControl is CathedralRingUserControl) // if user control is cath
            {
                return (oldControl as CathedralRingUserControl).IsCathedral == (newControl as CathedralRingUserControl).IsCathedral;
            }

            // Otherwise only the exact runtime type decides; a subclass and its base count as
            // different.
            return oldControl.GetType() == newControl.GetType();
        }
    }
}
