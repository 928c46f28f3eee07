/*
 * Walks the user through building an advanced signet ring as a chain of tutorial popups, each
 * pointing at one control or at the document views. tutosInfoList holds the remaining steps:
 * buildTutorialForm shows the head, and when that form is disposed with DialogResult.OK the head
 * is removed and the next one is shown. The list starts with the ribbon steps and is swapped for
 * the in-dialog steps when the signet ring control raises OnInitialized. Handlers on the control,
 * its generator and the ribbon close the current popup only when tutoInfo shows their step is on
 * screen, and unsubscribeAll detaches them when the chain ends.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.Comandos.General.Tutorial.UI;
using RhinoGold.Comandos.Jewellery.RingSignetAdvanced;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RhinoGoldSkin.RibbonToolbar;
using System.Drawing;

namespace RhinoGold.Comandos.General.Tutorial.TutrialCommands
{
    /// <summary>
    /// Holds the state shared by the handlers of one tutorial run; each RunCommand call replaces
    /// the step dictionary and the step list.
    /// </summary>
    public class TutorialSignetRingCmd : Command
    {
        /// <summary>
        /// Popup currently on screen; checkContains compares its info by reference to tell which
        /// step is showing.
        /// </summary>
        TutorialForm currentTutoForm;
        /// <summary>
        /// Maps the key constants below to particular step objects, filled by the two list
        /// builders, so each handler can recognise its own step.
        /// </summary>
        Dictionary<string, TutorialInfo> tutoInfo;
        /// <summary>
        /// Steps not yet finished; index 0 is the step the next form is built from.
        /// </summary>
        List<TutorialInfo> tutosInfoList;

        #region By Selector
        const string TopCurveBySelector = "TopCurveBySelector";
        #endregion

        #region By Tab
        /// <summary>
        /// Keys into tutoInfo; their values only need to be distinct from one another.
        /// </summary>
        const string TopCurve = "TopCurve";
        const string TabAdvanced = "TabAdvanced";
        const string SubButton = "SubButton";
        const string ChangeTabByViewport = "ChangeTabByViewport";
        const string KEY_CHANGE_MID_PROFILE_VIEWPORT = "KEY_CHANGE_MID_PROFILE_VIEWPORT";
        #endregion

        public TutorialSignetRingCmd()
        {
        }

        /// <summary>
        /// Reassigned on every run of the command.
        /// </summary>
        public static TutorialSignetRingCmd Instance { get; private set; }

        public override string EnglishName => RGLocalization.Common.comRhinoGoldTour3SignetRingAvdnced;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Cancels unless the license check passes, and also whenever the main window listener
            // reports it was created.
            if (!CommandManager.CheckLicense(false) || ResourceStrings.MainWindowListener.IsCreated())
            {
                return Result.Cancel;
            }

            // Must exist before getTutorialInfoListByGeneral2 runs, because that method adds the
            // SubButton entry to it.
            tutoInfo = new Dictionary<string, TutorialInfo>();

            Instance = this;

            // Subscribed before the first popup is shown so the in-dialog steps can replace the
            // list as soon as the signet ring control initializes.
            SignetRingAdvancedUserCtrl.OnInitialized += OnSignetRingAdvanced_OnInitialized;
            tutosInfoList = getTutorialInfoListByGeneral2();

            buildTutorialForm();



            return Result.Success;
        }

        /// <summary>
        /// Replaces the remaining ribbon steps with the in-dialog steps. The new list begins with
        /// an empty placeholder, so when the popup still on screen is closed with OK, RemoveAt(0)
        /// discards the placeholder and the elements list step comes next.
        /// </summary>
        void OnSignetRingAdvanced_OnInitialized(object sender, EventArgs e)
        {
            if (sender is SignetRingAdvancedUserCtrl ctrl)
            {
                tutosInfoList = getTutorialInfoListByGeneral();
            }
        }

        /// <summary>
        /// Detaches every handler this command attaches; the instance handlers are detached only
        /// while the control or ribbon exists. Runs when the step list is empty or when a popup is
        /// disposed without OK.
        /// </summary>
        void unsubscribeAll()
        {
            SignetRingAdvancedUserCtrl.OnInitialized -= OnSignetRingAdvanced_OnInitialized;

            if (SignetRingAdvancedUserCtrl.Instance != null)
            {
                SignetRingAdvancedUserCtrl.Instance.selectGeometryTopProfile.SelectedGeometry -= SelectGeometryTopProfile_SelectedGeometry;
                SignetRingAdvancedUserCtrl.Instance.tabItemAdvanced.MouseUp -= TabItemAdvanced_MouseUp;
                SignetRingAdvancedUserCtrl.Instance.Generator.OnTopProfileChanged -= OnSettingSignetRingAdvanced_OnTopProfileChanged;
                SignetRingAdvancedUserCtrl.Instance.Generator.OnMiddleProfileChanged -= OnSettingSignetRingAdvanced_OnMiddleProfileChanged;
            }

            if (RibbonControl.Instance != null)
            {
                RibbonControl.Instance.buttonJewelleryRingSignetAdvanced.Click -= onClickToolbahItem;
            }
        }

        void buildTutorialForm()
        {
            // An empty list ends the tutorial.
            if (tutosInfoList.Count == 0)
            {
                unsubscribeAll();
                return;
            }

            currentTutoForm = new TutorialForm(tutosInfoList[0]);

            // Advancing to the next step happens in CurrentTutoForm_Disposed.
            currentTutoForm.Disposed += CurrentTutoForm_Disposed;

            // Shown modeless, owned by the Rhino main window.
            currentTutoForm.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));

            // On the viewport steps the generator's listViewTProfile is narrowed to the curves the
            // user should click, and the profile handlers reset it to null once the step is done.
            // For example, on the TopCurve step only rightSelectorTopProfile is offered.
            if (checkContains(TopCurve))
            {
                SignetRingAdvancedUserCtrl.Instance.Generator.listViewTProfile = new List<Curve>() { SignetRingAdvancedUserCtrl.Instance.Model.rightSelectorTopProfile };
            }

            if(checkContains(ChangeTabByViewport))
            {
                SignetRingAdvancedUserCtrl.Instance.Generator.listViewTProfile = new List<Curve>() { SignetRingAdvancedUserCtrl.Instance.Model.northSelectorTopProfile,
                                                                                                                    SignetRingAdvancedUserCtrl.Instance.Model.southSelectorTopProfile };
            }

            if (checkContains(KEY_CHANGE_MID_PROFILE_VIEWPORT))
            {
                SignetRingAdvancedUserCtrl.Instance.Generator.listViewTProfile = new List<Curve>() { SignetRingAdvancedUserCtrl.Instance.Model.northSelectorTopProfile,
                                                                                                                    SignetRingAdvancedUserCtrl.Instance.Model.southSelectorTopProfile };
            }
        }

        /// <summary>
        /// Builds the nine in-dialog steps, registers five of them under keys by position, and
        /// hooks the control and generator events. The indexes used in the tutoInfo.Add calls
        /// depend on the order of the Adds above them.
        /// </summary>
        List<TutorialInfo> getTutorialInfoListByGeneral()
        {
            var tutoInfoCopy = new List<TutorialInfo>();

            // Placeholder consumed by the RemoveAt(0) that finishes the ribbon step still on
            // screen.
            tutoInfoCopy.Add(new TutorialInfo());

            tutoInfoCopy.Add(new TutorialInfo()
            {
                Element = SignetRingAdvancedUserCtrl.Instance.elementsList,
                Text = new TextInfo[]
                {
                    new TextInfo()
                    {
                         Text = RGLocalization.Localize.sDouble_click_on_any_element_to_apply_it_to_the_document
                    }
                },
                MouseDoubleClick = (c, E) =>
                {
                    if (!c)
                    {
                        return false;
                    }

                    Point clientPoint = SignetRingAdvancedUserCtrl.Instance.elementsList.PointToClient(Control.MousePosition);
                    ListViewItem item = SignetRingAdvancedUserCtrl.Instance.elementsList.GetItemAt(clientPoint.X, clientPoint.Y);
                    return item != null;
                }
            });

            tutoInfoCopy.Add(new TutorialInfo()
            {
                Element = SignetRingAdvancedUserCtrl.Instance.tabItemAdvanced,
                Text = new TextInfo[]
                {
                    new TextInfo()
                    {
                         Text = RGLocalization.Localize.sNow_is_time_to_edit_the_model_youve_selected_click_on_the_Advanced_Settings_Tab
                    }
                }
            });

            tutoInfoCopy.Add(new TutorialInfo()
            {
                Element = SignetRingAdvancedUserCtrl.Instance.selectGeometryTopProfile,
                Text = new TextInfo[]
                {
                    new TextInfo()
                    {
                         Text = RGLocalization.Localize.sChange_the_top_profile_curve_by_clicking_on_curve
                    }
                }
            });

            // These three steps target all document views and complete through the generator's
            // profile change events rather than a mouse callback.
            tutoInfoCopy.Add(new TutorialInfo()
            {
                Element = RhinoDoc.ActiveDoc.Views.ToList(),
                Text = new TextInfo[]
                {
                    new TextInfo()
                    {
                         Text = RGLocalization.Localize.sClick_again_on_the_mid_curve_this_time_to_change_the_profile
                    }
                }
            });

            tutoInfoCopy.Add(new TutorialInfo()
            {
                Element = RhinoDoc.ActiveDoc.Views.ToList(),
                Text = new TextInfo[]
                {
                    new TextInfo()
                    {
                         Text = RGLocalization.Localize.sNow_were_going_to_edit_the_mid_curves_parameters_so_click_one_time_on_mid_curves_to_change_the_right_panel_to_Mid_Curve_parameters_tab
                    }
                }
            });

            tutoInfoCopy.Add(new TutorialInfo()
            {
                Element = RhinoDoc.ActiveDoc.Views.ToList(),
                Text = new TextInfo[]
                {
                    new TextInfo()
                    {
                         Text = RGLocalization.Localize.sClick_on_mid_curve_this_time_to_change_the_profile
                    }
                }
            });

            tutoInfoCopy.Add(new TutorialInfo()
            {
                Element = SignetRingAdvancedUserCtrl.Instance.okButton,
                Text = new TextInfo[]
                {
                    new TextInfo()
                    {
                         Text = RGLocalization.Localize.sclick_on_validate_and_you_are_ready_to_go_And_donsclick_on_validate_and_you_are_ready_to_go_And_donsclick_on_validate_and_you_are_ready_to_go_And_dont_forget_practice_is_the_right_path_to_success
                    }
                },
                MouseUp = (c, e) =>
                e.Button == MouseButtons.Left & c
            });

            // Appended as the final step.
            tutoInfoCopy.Add(Tools.GetLastForm());

            var tutosInfoListCopy = tutoInfoCopy;

            // Index 2 is the Advanced tab step, 3 the top profile selector, and 4 to 6 the three
            // viewport steps.
            this.tutoInfo.Add(TabAdvanced, tutosInfoListCopy[2]);
            this.tutoInfo.Add(TopCurveBySelector, tutosInfoListCopy[3]);
            this.tutoInfo.Add(TopCurve, tutosInfoListCopy[4]);
            this.tutoInfo.Add(ChangeTabByViewport, tutosInfoListCopy[5]);
            this.tutoInfo.Add(KEY_CHANGE_MID_PROFILE_VIEWPORT, tutosInfoListCopy[6]);

            // Each handler closes the popup only when its own step is current.
            SignetRingAdvancedUserCtrl.Instance.selectGeometryTopProfile.SelectedGeometry += SelectGeometryTopProfile_SelectedGeometry;
            SignetRingAdvancedUserCtrl.Instance.tabItemAdvanced.MouseUp += TabItemAdvanced_MouseUp;
            SignetRingAdvancedUserCtrl.Instance.Generator.OnTopProfileChanged += OnSettingSignetRingAdvanced_OnTopProfileChanged;
            SignetRingAdvancedUserCtrl.Instance.Generator.OnMiddleProfileChanged += OnSettingSignetRingAdvanced_OnMiddleProfileChanged;

            return tutosInfoListCopy;
        }

        /// <summary>
        /// Builds the three ribbon steps that lead to the advanced signet ring button and registers
        /// the last of them under SubButton.
        /// </summary>
        List<TutorialInfo> getTutorialInfoListByGeneral2()
        {
            var tutosInfoListCopy = new List<TutorialInfo>();

            tutosInfoListCopy.Add(new TutorialInfo()
            {
                Element = RibbonControl.Instance.tabJewellery,
                Text = new TextInfo[]
                {
                    new TextInfo()
                    {
                         Text = RGLocalization.Localize.sClick_on_Jewellery_Tab
                    }
                },
                MouseUp = (c, e) =>
                e.Button == MouseButtons.Left & c
            });

            tutosInfoListCopy.Add(new TutorialInfo()
            {
                Element = RibbonControl.Instance.buttonJewelleryRingSignetGroup,
                Text = new TextInfo[]
                {
                    new TextInfo()
                    {
                         Text = RGLocalization.Localize.sClick_on_Signet_general_tab
                    }
                },
                MouseUp = (c, e) =>
                c
            });

            tutosInfoListCopy.Add(new TutorialInfo()
            {
                Element = RibbonControl.Instance.buttonJewelleryRingSignetAdvanced,
                Text = new TextInfo[]
                {
                    new TextInfo()
                    {
                         // Text is joined from two localized parts around a string table entry.
                         Text = RGLocalization.Localize.sOn_the_popup_window_choose_the + ResourceStrings.StringTable2.ReadString(2865) + RGLocalization.Localize.sSignet_Ring_Advanced
                    }
                },
                MouseUp = (c, e) =>
                e.Button == MouseButtons.Left & c,
                TopMost = true
            });

            var tutosInfoListCopy2 = tutosInfoListCopy;

            this.tutoInfo.Add(SubButton, tutosInfoListCopy2[2]);

            // Clicking the advanced button completes the third ribbon step.
            RibbonControl.Instance.buttonJewelleryRingSignetAdvanced.Click += onClickToolbahItem;

            return tutosInfoListCopy;
        }

        /// <summary>
        /// True only when the form on screen was built from the very step object registered under
        /// key; false with no form, no info, no dictionary or an unregistered key.
        /// </summary>
        bool checkContains(string key)
        {
            if (currentTutoForm?.info == null || tutoInfo == null || !tutoInfo.ContainsKey(key))
            {
                return false;
            }

            return currentTutoForm.info == tutoInfo[key];
        }

        void CurrentTutoForm_Disposed(object sender, EventArgs e)
        {
            // OK removes the finished head and shows the next step; if that empties the list,
            // buildTutorialForm unsubscribes. With three ribbon steps, two OK closes leave the
            // advanced button step on screen. Any other result ends the tutorial.
            if (sender is TutorialForm tutorialForm && tutorialForm.DialogResult == DialogResult.OK && tutosInfoList.Count >= 1)
            {
                tutosInfoList.RemoveAt(0);
                buildTutorialForm();
            }
            else
            {
                unsubscribeAll();
                return;
            }
        }

        void OnSettingSignetRingAdvanced_OnTopProfileChanged(object sender, EventArgs e)
        {
            // The TopCurve step is done when the right selector curve is the changed profile; the
            // viewport limit is cleared before the popup closes.
            if (checkContains(TopCurve) && sender == SignetRingAdvancedUserCtrl.Instance.Model.rightSelectorTopProfile)
            {
                SignetRingAdvancedUserCtrl.Instance.Generator.listViewTProfile = null;

                currentTutoForm?.CloseAsyncWithAnimation(true);
            }
            
            // The mid profile viewport step accepts a change from either the north or the south
            // selector curve.
            if (checkContains(KEY_CHANGE_MID_PROFILE_VIEWPORT) && (sender == SignetRingAdvancedUserCtrl.Instance.Model.northSelectorTopProfile || sender == SignetRingAdvancedUserCtrl.Instance.Model.southSelectorTopProfile))
            {
                SignetRingAdvancedUserCtrl.Instance.Generator.listViewTProfile = null;

                currentTutoForm?.CloseAsyncWithAnimation(true);
            }
        }

        void OnSettingSignetRingAdvanced_OnMiddleProfileChanged(object sender, EventArgs e)
        {
            // Only the ChangeTabByViewport step reacts to a middle profile change, and only when
            // the sender is the north or south selector curve.
            if (!checkContains(ChangeTabByViewport))
            {
                return;
            }

            if (sender != SignetRingAdvancedUserCtrl.Instance.Model.northSelectorTopProfile && sender != SignetRingAdvancedUserCtrl.Instance.Model.southSelectorTopProfile)
            {
                return;
            }

            // Clears the viewport limit set in buildTutorialForm before closing.
            SignetRingAdvancedUserCtrl.Instance.Generator.listViewTProfile = null;

            currentTutoForm?.CloseAsyncWithAnimation(true);
        }

        void onClickToolbahItem(object sender, EventArgs e)
        {
            // Only the SubButton step completes on this click.
            if (!checkContains(SubButton))
            {
                return;
            }

            currentTutoForm?.CloseAsyncWithAnimation(true);
        }

        void SelectGeometryTopProfile_SelectedGeometry(object sender, GeometryArgs e)
        {
            // Only the TopCurveBySelector step completes when a geometry is selected in the top
            // profile selector.
            if (!checkContains(TopCurveBySelector))
            {
                return;
            }

            currentTutoForm?.CloseAsyncWithAnimation(true);
        }

        void TabItemAdvanced_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the TabAdvanced step completes on a mouse release over the Advanced tab.
            if (!checkContains(TabAdvanced))
            {
                return;
            }

            currentTutoForm?.CloseAsyncWithAnimation(true);
        }
    }
}
