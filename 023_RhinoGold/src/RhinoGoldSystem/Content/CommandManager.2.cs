/*
 * Shows RhinoGold command and editor user controls in the commands panel, which is treated as
 * hosting a single control at Controls[0]. RunCommand first checks the license. It then adds the
 * supplied control when the panel is empty or holds a control of another type. When the same type
 * is already shown, it closes both instead, so a repeated command acts as a toggle. RunEditor
 * opens the panel, closes whatever control is there, and picks a new editor from the object type.
 * It passes the object ids to the editors whose constructors take them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino.Commands;
using Rhino.DocObjects;
using RGLocalization;
using RhinoGold.Comandos.Drawing.AdvancedRingCurve;
using RhinoGold.Comandos.Gems.Cabochon;
using RhinoGold.Comandos.Gems.GemCreator;
using RhinoGold.Comandos.Gems.GemsByCurve;
using RhinoGold.Comandos.Gems.GemStudio;
using RhinoGold.Comandos.Gems.Pearls;
using RhinoGold.Comandos.Gems.PaveAutomatic;
using RhinoGold.Comandos.Gems.ProngEditor;
using RhinoGold.Comandos.Jewellery.Band;
using RhinoGold.Comandos.Jewellery.Basket;
using RhinoGold.Comandos.Jewellery.Bail;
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
using RhinoGold.Comandos.Jewellery.RingSizeCreator;
using RhinoGold.Comandos.Jewellery.RingWizard;
using RhinoGold.Comandos.Jewellery.Rope;
using RhinoGold.Comandos.Jewellery.Shank;
using RhinoGold.Comandos.Jewellery.Signet_Ring;
using RhinoGold.Comandos.Jewellery.SplitShank;
using RhinoGold.Comandos.Jewellery.Text_Ring;
using RhinoGold.Comandos.Manufacturing.Supports;
using RhinoGold.Comandos.Modelling.Cap;
using RhinoGold.Comandos.Modelling.ShellCurve;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Panels;
using EvroTra.Objects;

namespace RhinoGold.RhinoGoldSystem.Content
{
    /// <summary>
    /// This class is responsible for running command in RhinoGold.
    /// </summary>
    public static class CommandManager
    {
        /// <summary>
        /// Run a RhinoGold command.
        /// </summary>
        public static bool RunCommand<T>(T control, string command) where T : MainRhinoGoldUserControl
        {
            // Captures the exact runtime type, so the later comparison treats a subclass and its
            // base as different commands.
            var type = control.GetType();
            // The license is checked before the panel is touched. On failure the message is
            // written, the incoming control is closed with false, and nothing else changes.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                control.KillControl(false);
                return false;
            }

            // With no panel control available the method returns false without adding or closing
            // the supplied control.
            var panel = PanelCommands.GetCurrentControl();
            if (panel == null)
                return false;

            // Only the first child is inspected. The cast throws InvalidCastException if that
            // child is not a MainRhinoGoldUserControl.
            MainRhinoGoldUserControl currentUserControl = null;
            if (panel.Controls.Count > 0)
                currentUserControl = (MainRhinoGoldUserControl)panel.Controls[0];
            
            // Example: the panel shows a BandUserControl and a HaloUserControl is passed. The
            // types differ, so the band control is closed with true, the command is recorded, the
            // halo control is added, and true is returned.
            if (currentUserControl == null || currentUserControl.GetType() != type)
            {
                // The old control is closed before the new one is added, so the next call finds
                // the new control as the one it reads back.
                if (currentUserControl != null)
                    currentUserControl.KillControl(true);

                // Analytics
                RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(command);

                // The panel is opened only on the path that adds a control, after the license and
                // type checks have passed.
                Rhino.UI.Panels.OpenPanel(RhinoGold.UI.Panels.PanelCommands.Id);
                // This control is what the next RunCommand or RunEditor call reads back from
                // Controls[0].
                panel.Controls.Add(control);
                return true;
            }

            // Same type requested again: the incoming control is closed with false and the
            // existing one with true. Neither stays added, and false is returned.
            control.KillControl(false);
            currentUserControl.KillControl(true);

            return false;
        }

        /// <summary>
        /// Opens a editor control.
        /// </summary>
        public static bool RunEditor(RhinoGoldObjectTypes type, List<System.Guid> ids)
        {
            // Unlike RunCommand there is no license check, and the panel is opened before looking
            // up its control.
            Rhino.UI.Panels.OpenPanel(PanelCommands.Id);

            // Returns false only here. Every later path returns true whether or not an editor was
            // added.
            var panel = PanelCommands.GetCurrentControl();
            if (panel == null)
                return false;

            // Any existing control is always killed, even when it matches the requested editor
            // type. The reference is then cleared so the type checks in the switch add a fresh
            // editor in its place.
            MainRhinoGoldUserControl currentUserControl = null;
            if (panel.Controls.Count > 0)
            {
                // The same cast assumption as in RunCommand applies: a first child of another type
                // throws InvalidCastException.
                currentUserControl = (MainRhinoGoldUserControl) panel.Controls[0];
                
                if (currentUserControl != null)
                    currentUserControl.KillControl(true);
                currentUserControl = null;
            }

            // Because currentUserControl is always null by this point, every type check in the
            // cases passes and each matching case adds a new editor. An enum value with no case
            // adds nothing but still returns true.
            switch (type)
            {
                // ShellCurve, NewGem, Rope and HeadStudio receive the whole id list. Millgrain
                // receives it as an array. Editors built with ids[0] throw
                // ArgumentOutOfRangeException on an empty list.
                case RhinoGoldObjectTypes.ShellCurve:
                    if (currentUserControl == null || !(currentUserControl is UserControlCurveShell))
                        panel.Controls.Add(new UserControlCurveShell(ids));
                    break;
                // Several editors, such as BezelStudio and Channel, are constructed without ids.
                case RhinoGoldObjectTypes.BezelStudio:
                    if (currentUserControl == null || !(currentUserControl is UserControlBezelStudio))
                        panel.Controls.Add(new UserControlBezelStudio());
                    break;
                case RhinoGoldObjectTypes.Channel:
                    if (currentUserControl == null || !(currentUserControl is UserControlChannelStudio))
                        panel.Controls.Add(new UserControlChannelStudio());
                    break;
                case RhinoGoldObjectTypes.GemType:
                    // Only the first id is examined. If that object exists and its geometry's user
                    // dictionary holds Constants.COMMON.DndUcKey, the gems-by-curve editor is
                    // used. Otherwise, including when the object is not found, the gem studio
                    // editor opens.
                    var targetObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(ids[0]);
                    // Example: ids[0] resolves to a gem whose geometry dictionary has the key, so
                    // UserControlGemsByCurve is added. The same id without the key yields
                    // UserControlGemStudio.
                    if (targetObj != null && targetObj.Geometry.UserDictionary.ContainsKey(Constants.COMMON.DndUcKey))
                    {
                        if (currentUserControl == null || !(currentUserControl is UserControlGemsByCurve))
                            panel.Controls.Add(new UserControlGemsByCurve());
                    }
                    else if (currentUserControl == null || !(currentUserControl is UserControlGemStudio))
                        panel.Controls.Add(new UserControlGemStudio());
                    break;
                case RhinoGoldObjectTypes.NewGem:
                    if (currentUserControl == null || !(currentUserControl is UserControlGemCreator))
                        panel.Controls.Add(new UserControlGemCreator(ids));
                    break;
                case RhinoGoldObjectTypes.Millgrain:
                    if (currentUserControl == null || !(currentUserControl is MillGrainCtrl))
                        panel.Controls.Add(new MillGrainCtrl(ids.ToArray()));
                    break;
                case RhinoGoldObjectTypes.Rope:
                    if (currentUserControl == null || !(currentUserControl is UserControlRope))
                        panel.Controls.Add(new UserControlRope(ids));
                    break;
                case RhinoGoldObjectTypes.GemsAutomatic:
                    // Only the first id reaches the pave editor; any further ids are ignored.
                    if (currentUserControl == null || !(currentUserControl is AdvancedPaveUserControl))
                        panel.Controls.Add(new AdvancedPaveUserControl(ids[0]));
                    break;
                case RhinoGoldObjectTypes.DynamicCap:
                    if (currentUserControl == null || !(currentUserControl is UserControlDynamicCap))
                    {
                        // DynamicCap ignores ids and reads the document's current selection
                        // instead, excluding lights and grips.
                        var objs = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
                        var cs = new List<DynamicCapObject>();
                        foreach (var x in objs)
                        {
                            var c = x as DynamicCapObject;
                            // Selected objects that are not DynamicCapObject are dropped. With no
                            // such object selected, the editor still opens with an empty list.
                            if (c != null) cs.Add(c);
                        }
                        panel.Controls.Add(new UserControlDynamicCap(cs));
                    }
                    break;
                case RhinoGoldObjectTypes.HeadStudio:
                    // The head studio editor is the only one in this group that receives the full
                    // list rather than its first element.
                    if (currentUserControl == null || !(currentUserControl is HeadStudioElementsCtrl))
                        panel.Controls.Add(new HeadStudioElementsCtrl(ids));
                    break;
                case RhinoGoldObjectTypes.Prong:
                    if (currentUserControl == null || !(currentUserControl is ProngEditorCtrl))
                        panel.Controls.Add(new ProngEditorCtrl());
                    break;
                case RhinoGoldObjectTypes.SignetRing:
                    if (currentUserControl == null || !(currentUserControl is UserControlSignetRing))
                        panel.Controls.Add(new UserControlSignetRing(ids[0]));
                    break;
                case RhinoGoldObjectTypes.RingByCurve:
                    if (currentUserControl == null || !(currentUserControl is UserControlRingByCurve))
                        panel.Controls.Add(new UserControlRingByCurve());
                    break;
                case RhinoGoldObjectTypes.Pearl:
                    if (currentUserControl == null || !(currentUserControl is UserControlPearl))
                        panel.Controls.Add(new UserControlPearl());
                    break;
                case RhinoGoldObjectTypes.Cabochon:
                    if (currentUserControl == null || !(currentUserControl is CabochonUserControl))
                        panel.Controls.Add(new CabochonUserControl(ids[0]));
                    break;
                case RhinoGoldObjectTypes.Cutter:
                    if (currentUserControl == null || !(currentUserControl is UserControlCutterStudioPresets))
                        panel.Controls.Add(new UserControlCutterStudioPresets());
                    break;
                case RhinoGoldObjectTypes.RingSize:
                    if (currentUserControl == null || !(currentUserControl is UserControlRingSizeCreator))
                        panel.Controls.Add(new UserControlRingSizeCreator());
                    break;
                case RhinoGoldObjectTypes.RingWizard:
                    if (currentUserControl == null || !(currentUserControl is UserControlRingWizard))
                        panel.Controls.Add(new UserControlRingWizard());
                    break;
                case RhinoGoldObjectTypes.DynamicProfile:
                    if (currentUserControl == null || !(currentUserControl is UserControlDynamicProfile))
                        panel.Controls.Add(new UserControlDynamicProfile());
                    break;
                case RhinoGoldObjectTypes.Support:
                    if (currentUserControl == null || !(currentUserControl is UserControlMainSupport))
                        panel.Controls.Add(new UserControlMainSupport());
                    break;
                case RhinoGoldObjectTypes.GemsByCurve:
                    // This opens the same editor class as the DndUcKey branch of GemType, but
                    // without any lookup of the object.
                    if (currentUserControl == null || !(currentUserControl is UserControlGemsByCurve))
                        panel.Controls.Add(new UserControlGemsByCurve());
                    break;
                case RhinoGoldObjectTypes.EternityRing:
                    if (currentUserControl == null || !(currentUserControl is UserControlEternityRing))
                        panel.Controls.Add(new UserControlEternityRing(ids[0]));
                    break;
                case RhinoGoldObjectTypes.Hinge:
                    if (currentUserControl == null || !(currentUserControl is UserControlHinge))
                        panel.Controls.Add(new UserControlHinge());
                    break;
                case RhinoGoldObjectTypes.Cluster:
                    if (currentUserControl == null || !(currentUserControl is UserControlCluster))
                        panel.Controls.Add(new UserControlCluster(ids[0]));
                    break;
                case RhinoGoldObjectTypes.AdvancedRingCurve:
                    if (currentUserControl == null || !(currentUserControl is UserControlAdvancedRingCurve))
                        panel.Controls.Add(new UserControlAdvancedRingCurve(ids[0]));
                    break;
                case RhinoGoldObjectTypes.Halo:
                    if (currentUserControl == null || !(currentUserControl is HaloUserControl))
                        panel.Controls.Add(new HaloUserControl(ids[0]));
                    break;
                case RhinoGoldObjectTypes.TextPendant:
                    if (currentUserControl == null || !(currentUserControl is TextPendantControl))
                        panel.Controls.Add(new TextPendantControl());
                    break;
                case RhinoGoldObjectTypes.TextRing:
                    if (currentUserControl == null || !(currentUserControl is TextRingUserControl))
                        panel.Controls.Add(new TextRingUserControl(ids[0]));
                    break;
                case RhinoGoldObjectTypes.PendantByCurve:
                    if (currentUserControl == null || !(currentUserControl is UserControlPendantByCurves))
                        panel.Controls.Add(new UserControlPendantByCurves(ids[0]));
                    break;
                case RhinoGoldObjectTypes.Bail:
                    if (currentUserControl == null || !(currentUserControl is UserControlBail))
                        panel.Controls.Add(new UserControlBail(ids[0]));
                    break;
                case RhinoGoldObjectTypes.Shank:
                    if (currentUserControl == null || !(currentUserControl is ShankUserControl))
                        panel.Controls.Add(new ShankUserControl());
                    break;
                case RhinoGoldObjectTypes.SplitShank:
                    // The split shank editor takes no ids.
                    if (currentUserControl == null || !(currentUserControl is SplitShankControl2))
                        panel.Controls.Add(new SplitShankControl2());
                    break;
                case RhinoGoldObjectTypes.Band:
                    if (currentUserControl == null || !(currentUserControl is BandUserControl))
                        panel.Controls.Add(new BandUserControl());
                    break;
                case RhinoGoldObjectTypes.Basket:
                    if (currentUserControl == null || !(currentUserControl is BasketUserControl))
                        panel.Controls.Add(new BasketUserControl());
                    break;
                case RhinoGoldObjectTypes.CuttersInLine:
                    if (currentUserControl == null || !(currentUserControl is UserControlCuttersInLine))
                        panel.Controls.Add(new UserControlCuttersInLine());
                    break;
                case RhinoGoldObjectTypes.PatternedRing:
                    if (currentUserControl == null || !(currentUserControl is UserControlPatternedRing))
                        panel.Controls.Add(new UserControlPatternedRing());
                    break;
                case RhinoGoldObjectTypes.CathedralRing:
                    // Retrieve first cathedral object that is found
                    if (currentUserControl == null || !(currentUserControl is CathedralRingUserControl))
                        foreach (var id in ids)
                        {
                            // The as-cast yields null for ids that are missing from the document
                            // or belong to other object types, so those are skipped.
                            var c = Rhino.RhinoDoc.ActiveDoc.Objects.Find(id) as CathedralObject;
                            if (c != null)
                            {
                                // Only the first cathedral object's split-shank flag is handed to
                                // the editor; the control receives no ids.
                                panel.Controls.Add(new CathedralRingUserControl(c.Parameters.SplitShankEnable));
                                // Leaves the foreach after the first match, so at most one
                                // cathedral editor is added. If no id matches, nothing is added
                                // and the method still returns true.
                                break;
                            }
                        }
                    break;
            }

            // Callers can't tell from this result whether a control was actually added: an
            // unmatched type or a cathedral list with no match also ends here.
            return true;
        }
    }
}
