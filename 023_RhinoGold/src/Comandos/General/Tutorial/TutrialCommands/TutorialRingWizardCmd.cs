/*
 * Runs a guided tour in two parts: first it leads the user through the ribbon to open the ring
 * wizard, then it walks them through editing a ring inside that wizard. Each step is a
 * TutorialInfo entry in _tutorialIndex. ShowTutorialForm shows only the head of that list, in a
 * TutorialForm owned by the Rhino main window. When that form is disposed with DialogResult.OK,
 * the head is removed and the next entry is shown. Some steps end on a mouse predicate, others
 * when a wizard control event fires while the open form is still on that step. When the wizard's
 * presets finish loading, the pending ribbon steps are replaced by the wizard steps.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.UI;
using ExtensionLibrary;
using RhinoGold;
using RhinoGold.Comandos.Jewellery.RingWizard;
using RhinoGold.Comandos.General.Tutorial.UI;
using RhinoGold.UI.Controls;
using RhinoGoldSkin.RibbonToolbar;
using RhinoWindows.Forms;
using RhinoGold.IXVANOR.Controls.RingSelector;
using DevComponents.DotNetBar;
using RhinoGold.RhinoGoldSystem.Content;
using RGLocalization;

#endregion

namespace RhinoGold.Comandos.General.Tutorial.TutrialCommands
{
	[Guid("e059bdce-84fb-4fe1-ffff-6d1fb283ab45")]
	public class TutorialRingWizardCmd : Command
	{
		#region Singleton

		/// <summary>
		/// Subscribing here ties tour progress to the static presets-loaded event for the life of
		/// the command object; Instance points at the most recently constructed command.
		/// </summary>
		public TutorialRingWizardCmd()
		{
			Instance = this;
			RhinoGoldPresetsUserControl.PresetsLoaded += OnLoadedUserControlPresets;
		}

		public static TutorialRingWizardCmd Instance
		{
			get;
			private set;
		}

		#endregion

		#region Command

		public override string EnglishName => RGLocalization.Common.comRhinoGoldTour2RingWizard;

		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			// Returns Cancel without showing anything when the license check fails or when
			// Icons.MainWindowListener reports that it is already created.
			if (!CommandManager.CheckLicense(false) || Icons.MainWindowListener.IsCreated())
			{
				return Result.Cancel;
			}

			// Each run restarts from the ribbon steps, replacing any list left over from an
			// earlier run.
			_tutorialIndex = GetFormsForRingWizardByToolMenu();
			ShowTutorialForm();
			return Result.Success;
		}

		private void ShowTutorialForm()
		{
			// An empty list means the tour has no steps left, so no form is created.
			if (_tutorialIndex.Count == 0)
			{
				return;
			}

			// The form is built from the head of the list only; later steps wait until this form
			// is disposed.
			_tutorialForm = new TutorialForm(_tutorialIndex[0]);
			// The Disposed handler is what advances the tour, so every form shown here needs this
			// subscription.
			_tutorialForm.Disposed += OnDisposedTutorialForm;
			_tutorialForm.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));
		}

		#endregion

		#region Ring Wizard

		private List<TutorialInfo> GetFormsForRingWizard()
		{
			// The first entry is blank. If this list replaces the ribbon list while a ribbon
			// step's form is still open, disposing that form calls RemoveAt(0), which drops this
			// blank entry, and the double-click step at index 1 is shown next.
			List<TutorialInfo> tourStepForms = new List<TutorialInfo>
											   {
												   new TutorialInfo(),
												   new TutorialInfo
												   {
													   Element = UserControlRingWizard.Instance.elementsList,
													   Text = new [] {
																	 new TextInfo
																	 {
																		 Text =Localize.sDouble_click_to_apply_an_Element
																	 }

																 },
													   MouseDoubleClick = (change, args) =>
																		  {
																			  // Counts the double-click only when the flag passed
																			  // in is true and the cursor, converted to list
																			  // coordinates, lies over an item; a double-click on
																			  // empty list space returns false.
																			  if (!change) return false;
																			  Point pt = UserControlRingWizard.Instance.elementsList.PointToClient(Control.MousePosition);
																			  ListViewItem item = UserControlRingWizard.Instance.elementsList.GetItemAt(pt.X, pt.Y);
																			  return item != null;
																		  }
												   },
												   new TutorialInfo
												   {
													   Element = UserControlRingWizard.Instance.elementsList,
													   Text = new [] {
																	 new TextInfo
																	 {
																		 Text =Localize.sDo_the_same_with_another_Element
																	 }

																 },
													   MouseDoubleClick = (change, args) =>
																		  {
																			  if (!change) return false;
																			  Point pt = UserControlRingWizard.Instance.elementsList.PointToClient(Control.MousePosition);
																			  ListViewItem item = UserControlRingWizard.Instance.elementsList.GetItemAt(pt.X, pt.Y);
																			  return item != null;
																		  }
												   },
												   new TutorialInfo
												   {
													   Element = UserControlRingWizard.Instance.tabItemAdvanced,
													   Text = new [] {
																	 new TextInfo
																	 {
																		 Text =Localize.sNow_were_going_to_edit_this_last_model_click_on_Advanced_Tab
																	 }
																 }
												   },
												   new TutorialInfo
												   {
													   Element = UserControlRingWizard.Instance.userControlTabRing.radioChart,
													   Text = new [] {
																	 new TextInfo
																	 {
																		 Text =Localize.sChange_the_Ring_region_the_new_region_will_be_stored_and_used_for_every_new_ring_you_made
																	 }
																 }
												   },
												   new TutorialInfo
												   {
													   Element = UserControlRingWizard.Instance.userControlTabRing.comboSize,
													   Text = new [] {
																	 new TextInfo
																	 {
																		 Text =Localize.sChange_the_size_of_the_ring_the_size_will_be_stored_and_used_for_every_new_ring_you_made
																	 }
																 }
												   },
												   new TutorialInfo
												   {
													   Element = UserControlRingWizard.Instance.numHeight,
													   Text = new [] {
																	 new TextInfo
																	 {
																		 Text = Localize.sChange_the_height_of_the_current_profile_which_will_affect_to_whole_ring
																	 }
																 }
												   },
												   new TutorialInfo
												   {
													   Element = UserControlRingWizard.Instance.numericUpDownWidth,
													   Text = new [] {
																	 new TextInfo
																	 {
																		 Text = Localize.sNow_Change_the_width_of_the_current_profile_which_will_affect_to_the_whole_ring
																	 }
																 }
												   },
												   new TutorialInfo
												   {
													   Element = UserControlRingWizard.Instance.refreshButton,
													   Text = new [] {
																	 new TextInfo
																	 {
																		 Text =Localize.sSave_your_model
																	 }
																 }
												   },
												   new TutorialInfo
												   {
													   Element = UserControlRingWizard.Instance.tabItemPresets,
													   Text = new [] {
																	 new TextInfo
																	 {
																		 Text = Localize.sHere_you_can_see_your_preset_and_recovery_it_whenever_you_want
																	 }
																 },
													   MouseUp = (change, args) => args.Button == MouseButtons.Left & change
												   },
												   new TutorialInfo
												   {
													   Element = UserControlRingWizard.Instance.okButton,
													   Text = new [] {
																	 new TextInfo
																	 {
																		 Text =Localize.sClick_Ok_to_add_it_to_the_document
																	 }
																 },
													   MouseUp = (change, args) => args.Button == MouseButtons.Left & change
												   },
												   Tools.GetLastForm()
											   };
			// These cached references let the handlers below tell which step is on screen by
			// comparing them with the open form's info. The indexes must match list positions, for
			// example 4 is the region step and 8 is the refresh button step. Reordering the list
			// without updating them would make a handler close the wrong step or none.
			_ringRegionRingWizard = tourStepForms[4];
			_ringSizeRingWizard = tourStepForms[5];
			_ringHeightRingWizard = tourStepForms[6];
			_ringWidthRingWizard = tourStepForms[7];
			_tabCreateRingWizard = tourStepForms[8];
			_tabItemAdvancedRingWizard = tourStepForms[3];


			// Handlers are attached each time this list is built; the advanced tab step ends on
			// mouse-up over the tab, the others on value changes or on a saved preset.
			UserControlRingWizard.Instance.tabItemAdvanced.MouseUp += OnMouseUpTabAdvanced;
			UserControlRingWizard.Instance.userControlTabRing.OnChangedRegion += OnChangeRegionRingWizard;
			UserControlRingWizard.Instance.userControlTabRing.comboSize.SelectedIndexChanged += OnChangeSizeRingWizard;
			UserControlRingWizard.Instance.numericUpDownWidth.ValueChanged += OnChangeWidthRingWizard;
			UserControlRingWizard.Instance.numHeight.ValueChanged += OnChangeHeightRingWizard;
			UserControlRingWizard.Instance.OnSavedPreset += OnSavedPresetRingWizard;
			return tourStepForms;

		}


		private void OnMouseUpTabAdvanced(object sender, MouseEventArgs e)
		{

			// Closes the form only while it is still showing the advanced tab step, so clicks on
			// the tab at other times do not skip steps; with no form open, info is null and the
			// comparison fails.
			if (ReferenceEquals(_tutorialForm?.info, _tabItemAdvancedRingWizard))
			{
				_tutorialForm?.CloseAsyncWithAnimation(true);
			}
		}

		private void OnChangeRegionRingWizard(object sender, UserControlRingSelectorEventArgs e)
		{
			// Region changes raised while ComIsBeingClicked is set are ignored and leave the
			// region step open.
			if (UserControlRingWizard.Instance.ComIsBeingClicked)
			{
				return;
			}
			if (ReferenceEquals(_tutorialForm?.info, _ringRegionRingWizard))
			{
				_tutorialForm?.CloseAsyncWithAnimation(true);
			}

		}

		private void OnChangeSizeRingWizard(object sender, EventArgs e)
		{

			if (UserControlRingWizard.Instance.ComIsBeingClicked)
			{
				return;
			}
			if (ReferenceEquals(_tutorialForm?.info, _ringSizeRingWizard))
			{
				_tutorialForm?.CloseAsyncWithAnimation(true);
			}

		}

		private void OnChangeWidthRingWizard(object sender, EventArgs e)
		{
			if (UserControlRingWizard.Instance.ComIsBeingClicked)
			{
				return;
			}
			// Closes only the width step; a width change while any other step is shown has no
			// effect on the tour.
			if (_tutorialForm?.info == _ringWidthRingWizard)
			{
				_tutorialForm?.CloseAsyncWithAnimation(true);
			}

		}

		private void OnSavedPresetRingWizard(object sender, EventArgs e)
		{
			if (UserControlRingWizard.Instance.ComIsBeingClicked)
			{
				return;
			}
			// _tabCreateRingWizard is the refresh button step at index 8, so saving a preset is
			// what ends that step.
			if (_tutorialForm?.info == _tabCreateRingWizard)
			{
				_tutorialForm?.CloseAsyncWithAnimation(true);
			}
		}

		private void OnChangeHeightRingWizard(object sender, EventArgs e)
		{
			if (UserControlRingWizard.Instance.ComIsBeingClicked)
			{
				return;
			}
			if (_tutorialForm?.info == _ringHeightRingWizard)
			{
				_tutorialForm?.CloseAsyncWithAnimation(true);
			}

		}

		private void OnLoadedUserControlPresets(object sender, EventArgs e)
		{
			// Only presets loaded by the ring wizard control rebuild the list; other senders of
			// the static event leave the tour unchanged. The new list replaces whatever ribbon
			// steps were still pending.
			if (sender is UserControlRingWizard)
			{
				_tutorialIndex = GetFormsForRingWizard();
			}

		}

		#endregion

		#region Tools
		/// <summary>
		/// Builds three ribbon steps: open the Jewellery tab, then the Ring Wizard menu entry, then
		/// the Ring Wizard button. The button step is shown top-most and ends through the button's
		/// Click event instead of a mouse predicate.
		/// </summary>
		private List<TutorialInfo> GetFormsForRingWizardByToolMenu()
		{
			List<TutorialInfo> tourStepForms = new List<TutorialInfo>
											   {
												   new TutorialInfo
												   {
													   Element = RibbonControl.Instance.tabJewellery,
													   Text = new [] {
																	 new TextInfo
																	 {
																		 Text =Localize.sClick_on_Jewellery_Tab
																	 }
																 },
													   MouseUp = (change, args) => args.Button == MouseButtons.Left & change
												   },
												   new TutorialInfo
												   {
													   Element =RibbonControl.Instance.buttonItemJewelleryRingRingsWizard,
													   Text = new [] {
																	 new TextInfo
																	 {
																		 Text =Localize.sClick_on_Ring_Wizard_to_open_the_command
																	 }
																 },
													   MouseUp = (change, args) => change
												   },
												   new TutorialInfo
												   {
													   Element = RibbonControl.Instance.buttonJewelleryRingWizard,
													   Text = new [] {
																	 new TextInfo
																	 {
																		 Text = Localize.sClick_on_Ring_Wizard_to_open_the_command
																	 }
																 },
													   TopMost =true
												   }
											   };
			// This Click subscription ends the third step; _programRingWizard keeps the reference
			// the handler compares against.
			RibbonControl.Instance.buttonJewelleryRingWizard.Click += OnClickedButtonRingWizard;
			_programRingWizard = tourStepForms[2];
			return tourStepForms;
		}

		private void OnClickedButtonRingWizard(object sender, EventArgs e)
		{
			// Closes only while the third ribbon step is current, so later clicks on the button do
			// not affect the wizard steps.
			if (ReferenceEquals(_tutorialForm?.info, _programRingWizard))
			{
				_tutorialForm?.CloseAsyncWithAnimation(true);
			}

		}
		#endregion

		#region fileds
		/// <summary>
		/// The form currently on screen. ShowTutorialForm overwrites it, and the handlers read its
		/// info to find the current step.
		/// </summary>
		private TutorialForm _tutorialForm;
		private TutorialInfo _ringHeightRingWizard;
		private TutorialInfo _ringWidthRingWizard;
		private TutorialInfo _tabCreateRingWizard;
		private TutorialInfo _ringRegionRingWizard;
		private TutorialInfo _ringSizeRingWizard;
		private TutorialInfo _programRingWizard;
		private TutorialInfo _tabItemAdvancedRingWizard;
		/// <summary>
		/// Pending steps; index 0 is the step ShowTutorialForm displays and the one removed when
		/// its form closes with OK.
		/// </summary>
		private List<TutorialInfo> _tutorialIndex;
		#endregion
		/// <summary>
		/// Advances the tour. A form disposed with any result other than OK shows no further form
		/// and leaves the list as it is. An OK result removes the head and shows the next step.
		/// Example: with the three ribbon steps, successive OK closes shrink the list to 2, 1 and
		/// then 0, after which ShowTutorialForm shows nothing.
		/// </summary>
		private void OnDisposedTutorialForm(object sender, EventArgs e)
		{
			if (!(sender is TutorialForm form))
			{
				return;
			}
			if (form.DialogResult != DialogResult.OK)
			{
				return;
			}
			// Guards RemoveAt against an empty list, which would throw
			// ArgumentOutOfRangeException.
			if (_tutorialIndex.Count < 1)
			{
				return;
			}

			_tutorialIndex.RemoveAt(0);
			ShowTutorialForm();

		}
	}
}
