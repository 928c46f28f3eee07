/*
 * Runs a shank editing panel with a live viewport preview. The first preset click, advanced-tab
 * click or OK starts an edit session. That session either takes a selected ShankObject (hiding it
 * and its gems and loading its parameters) or starts from the control values, then creates a
 * builder and a preview conduit and subscribes the display pipeline handlers. Control changes go
 * through UpdateShank, which copies the control values into the builder and starts a background
 * build thread watched by a timeout timer; builder events push the new geometry to the conduit and
 * redraw. The conduit is enabled only by the advanced tab, and KillControl either commits through
 * UpdateShank(true) or restores the hidden objects and unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.Shank;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using Control = System.Windows.Forms.Control;
using Slider = DevComponents.DotNetBar.Controls.Slider;
using IContainer = System.ComponentModel.IContainer;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using Help = EvroTra.Tools.Help;


namespace RhinoGold.Comandos.Jewellery.Shank
{
	public partial class ShankUserControl : RhinoGoldPresetsUserControl
	{
		/// <summary>
		/// One-shot 5000 ms timer, restarted with each build thread; its Elapsed event goes to
		/// OnBuildTimeoutElapsed.
		/// </summary>
		private readonly System.Timers.Timer _buildTimeoutTimer;

		/// <summary>
		/// Non-null while a build is in flight; UpdateShank drops any request made while it is set,
		/// so requests are not queued.
		/// </summary>
		private Thread _buildThread;

		/// <summary>
		/// Display material taken from the edited shank's document material, or a default one.
		/// </summary>
		private DisplayMaterial _shankMaterial;

		/// <summary>
		/// Display material taken from the first gem of the edited shank only, or a default one.
		/// </summary>
		private DisplayMaterial _gemMaterial;

		/// <summary>
		/// Makes UpdateShank return at once; StartEditing sets it around the combo box selection so
		/// that change does not start a build.
		/// </summary>
		private bool _suspendUpdates;

		private A.ShankPreviewConduit _previewConduit;

		/// <summary>
		/// True only while the advanced tab is showing the preview conduit.
		/// </summary>
		private bool _advancedMode;

		private A.ShankBuilder _shankBuilder;

		/// <summary>
		/// The first ShankObject in the selection when editing started; null when a new shank is
		/// being created.
		/// </summary>
		private ShankObject _editedShank;

		/// <summary>
		/// Also guards StartEditing: once true, the session setup and the pipeline subscriptions
		/// happen only once.
		/// </summary>
		private bool _isInitialized;

		private IContainer components;

		private PanelEx panelEx1;

		private TableLayoutPanel tableLayoutPanel1;

		private UserControlRingSelector ringSelector;

		private SuperTabControl superTabControl;

		private SuperTabControlPanel superTabControlPanel1;

		private LabelX labelX1;

		private LabelX labelX2;

		private LabelX labelX3;

		private Slider sliderAngle;

		private PictureBox pictureBox1;

		private PictureBox pictureBox2;

		private PictureBox pictureBox3;

		private ComboBox comboBox1;

		private PictureBox pictureBox4;

		private SelectGeometry selectGeometry1;

		private NumericUpDown numericUpDown1;

		private NumericUpDown numericUpDown2;

		private NumericUpDown numericUpDown3;

		private NumericUpDown numericUpDown4;

		private SelectGeometry selectGeometry2;

		private PictureBox pictureBox5;

		private SelectGeometry selectGeometry3;

		private NumericUpDown numericUpDown5;

		private SelectGeometry selectGeometry4;

		private NumericUpDown numericUpDown6;

		private PictureBox pictureBox6;

		private SuperTabItem superTabItem1;

		private SuperTabControlPanel superTabControlPanel2;

		private NumericUpDown numericUpDown7;

		private NumericUpDown numericUpDown8;

		private NumericUpDown numericUpDown9;

		private NumericUpDown numericUpDown10;

		private NumericUpDown numericUpDown11;

		private NumericUpDown numericUpDown12;

		private NumericUpDown numericUpDown13;

		private NumericUpDown numericUpDown14;

		private SwitchButton switchButton1;

		private SuperTabItem superTabItem2;

		private SuperTabControlPanel superTabControlPanel3;

		private SwitchButton switchButton2;

		private NumericUpDown numericUpDown15;

		private NumericUpDown numericUpDown16;

		private SwitchButton switchButton3;

		private SuperTabItem superTabItem3;

		private TableLayoutPanel tableLayoutPanel2;

		private TableLayoutPanel tableLayoutPanel3;

		private Line line1;

		private Line line2;

		private Panel panel1;

		private PictureBox pictureBox7;

		private PictureBox pictureBox8;

		private Panel panel2;

		private TableLayoutPanel tableLayoutPanel4;

		private FlowLayoutPanel flowLayoutPanel1;

		private TableLayoutPanel tableLayoutPanel5;

		private GroupPanel groupPanel1;

		private TableLayoutPanel tableLayoutPanel6;

		private PictureBox pictureBox9;

		private PictureBox pictureBox10;

		private PictureBox pictureBox11;

		private TableLayoutPanel tableLayoutPanel7;

		private PictureBox pictureBox12;

		private PictureBox pictureBox13;

		private PictureBox pictureBox14;

		private PictureBox pictureBox15;

		private PictureBox pictureBox16;

		private PictureBox pictureBox17;

		private PictureBox pictureBox18;

		private PictureBox pictureBox19;

		private TableLayoutPanel tableLayoutPanel8;

		private TableLayoutPanel tableLayoutPanel9;

		private TableLayoutPanel tableLayoutPanel10;

		private TableLayoutPanel tableLayoutPanel11;

		private TableLayoutPanel tableLayoutPanel12;

		private TableLayoutPanel tableLayoutPanel13;

		private Line line3;

		private Line line4;

		private PictureBox pictureBox20;

		private PictureBox pictureBox21;

		/// <summary>
		/// Panel for creating or editing a shank with a live viewport preview. StartEditing runs
		/// lazily on the first preset or advanced-tab click, or on OK; from then on the display
		/// pipeline handlers stay subscribed until KillControl.
		/// </summary>
		public ShankUserControl()
		{
			// The flag is true while the designer setup runs and false afterwards, so the first
			// preset, advanced or OK action opens the session.
			_isInitialized = true;
			InitializeComponent();
			selectGeometry3.BackgroundImageLayout = ImageLayout.Center;
			// AutoReset false means the timer fires once per Start, five seconds after a build
			// thread is launched.
			_buildTimeoutTimer = new System.Timers.Timer
			{
				AutoReset = false,
				Interval = 5000.0
			};
			_buildTimeoutTimer.Elapsed += OnBuildTimeoutElapsed;
			_advancedMode = true;
			_isInitialized = false;
			SetupControls();
			A.ControlTheme.Apply(groupPanel1);
			SetCaption(A.EncodedStrings.Get(251936));
		}

		protected override void PresetClick()
		{
			// Without a session _shankBuilder is null and UpdateShank would return early, so the
			// session is opened first.
			if (!_isInitialized)
			{
				StartEditing();
			}
			base.PresetClick();
			// _presetPath is read only after base.PresetClick has run; a preset with no parameters
			// leaves the controls unchanged.
			ShankParameters shankParameters = new ShankPreset(_presetPath).Parameters;
			if (shankParameters == null)
			{
				return;
			}
			LoadParameters(shankParameters);
			UpdateShank(false);
		}

		protected override void AdvancedTabClick()
		{
			if (!_isInitialized)
			{
				StartEditing();
			}
			// After StartEditing the conduit exists in both branches; the null check matters only
			// if the session was never opened.
			if (_previewConduit != null)
			{
				_advancedMode = true;
				_previewConduit.Enabled = true;
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
			base.AdvancedTabClick();
		}

		protected override void ElementsTabClick()
		{
			if (_previewConduit != null)
			{
				_advancedMode = false;
				_previewConduit.Enabled = false;
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
			base.ElementsTabClick();
		}

		protected override void PresetTabClick()
		{
			if (_previewConduit != null)
			{
				_advancedMode = false;
				_previewConduit.Enabled = false;
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
			base.PresetTabClick();
		}

		private void StartEditing()
		{
			_isInitialized = true;
			_suspendUpdates = true;
			// Selecting index 0 can raise change events, so _suspendUpdates stays true until the
			// selection is set.
			if (comboBox1 != null && comboBox1.Items.Count > 0)
			{
				comboBox1.SelectedIndex = 0;
			}
			_suspendUpdates = false;
			// These handlers are added once per session; they are removed only in the cancel path
			// of KillControl.
			DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
			DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBoxZoomExtents;
			DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
			DisplayPipeline.DrawOverlay += OnDrawOverlay;
			List<RhinoObject> list = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
			// Only the first ShankObject counts; other selected objects are ignored.
			_editedShank = list.OfType<ShankObject>().Select((ShankObject ci) => ci).FirstOrDefault();
			if (_editedShank != null)
			{
				int materialIndex = _editedShank.Attributes.MaterialIndex;
				// Index -1 means no material is assigned; it falls through to a default material,
				// as does any index at or past the table count.
				if (materialIndex > -1 && materialIndex < RhinoDoc.ActiveDoc.Materials.Count)
				{
					_shankMaterial = new DisplayMaterial(RhinoDoc.ActiveDoc.Materials[materialIndex]);
				}
				else
				{
					_shankMaterial = new DisplayMaterial();
				}
				if (_editedShank.GemIds != null && _editedShank.GemIds.Any())
				{
					List<Guid> gemIds = _editedShank.GemIds;
					int num = -1;
					RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(gemIds[0]);
					if (rhinoObject != null)
					{
						num = rhinoObject.Attributes.MaterialIndex;
					}
					if (num > -1 && num < RhinoDoc.ActiveDoc.Materials.Count)
					{
						_gemMaterial = new DisplayMaterial(RhinoDoc.ActiveDoc.Materials[num]);
					}
					else
					{
						_gemMaterial = new DisplayMaterial();
					}
				}
				if (_editedShank.Parameters == null)
				{
					_editedShank.Parameters = GetParametersFromControls();
				}
				ShankParameters shankParameters = _editedShank.Parameters.Duplicate();
				// Both radii below epsilon means no gem range was stored, so defaults of 0.5 and
				// 1.25 are filled in.
				if (shankParameters.Gems.GemsMinRadius < double.Epsilon && shankParameters.Gems.GemsMaxRadius < double.Epsilon)
				{
					shankParameters.Gems.GemsMinRadius = 0.5;
					shankParameters.Gems.GemsMaxRadius = 1.25;
				}
				// The controls are filled before the builder is created, so later reads from the
				// controls match these parameters.
				LoadParameters(shankParameters);
				_shankBuilder = new A.ShankBuilder(shankParameters);
				_shankBuilder.Build();
				// The conduit gets its own duplicate so that its edits do not share an object with
				// the builder's parameters.
				_previewConduit = new A.ShankPreviewConduit(shankParameters.Duplicate(), _shankBuilder.ShankGeometry, _shankBuilder.GemGeometry);
				_previewConduit.ParametersChanged += OnPreviewParametersChanged;
				// The original shank and its gems are hidden so that only the preview is visible
				// while editing; KillControl shows them again.
				bool flag = RhinoDoc.ActiveDoc.Objects.Hide(_editedShank, true);
				if (_editedShank.GemIds != null)
				{
					foreach (Guid gemId in _editedShank.GemIds)
					{
						bool flag2 = RhinoDoc.ActiveDoc.Objects.Hide(gemId, true);
					}
				}
			}
			else
			{
				// GetParametersFromControls is called twice here, giving the builder and the
				// conduit separate parameter objects.
				_shankBuilder = new A.ShankBuilder(GetParametersFromControls());
				_shankBuilder.Build();
				_previewConduit = new A.ShankPreviewConduit(GetParametersFromControls(), _shankBuilder.ShankGeometry, _shankBuilder.GemGeometry);
				_previewConduit.ParametersChanged += OnPreviewParametersChanged;
			}
			// The preview stays off until AdvancedTabClick enables it, even after the initial
			// build.
			_previewConduit.Enabled = false;
			_advancedMode = false;
			_shankBuilder.RedrawRequested += OnBuilderRedrawRequested;
			_shankBuilder.GeometryUpdated += OnBuilderGeometryUpdated;
			RefreshControls();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void OnBuilderGeometryUpdated(object sender, EventArgs e)
		{
			if (_previewConduit != null)
			{
				// The conduit receives a copy of the builder's parameters together with its latest
				// shank and gem geometry.
				_previewConduit.Update(_shankBuilder.Parameters.Duplicate(), _shankBuilder.ShankGeometry, _shankBuilder.GemGeometry);
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}

		private static void OnBuilderRedrawRequested(object sender, EventArgs e)
		{
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void OnPreviewParametersChanged(object sender, EventArgs e)
		{
			// Parameters changed inside the conduit are written back to the controls and then
			// rebuilt through UpdateShank.
			LoadParameters(_previewConduit.Parameters);
			UpdateShank(false);
		}

		private void OnGeometrySelected(object sender, GeometryArgs e)
		{
			UpdateShank(false);
		}

		private void OnRingSizeChanged(object sender, UserControlRingSelectorEventArgs e)
		{
			UpdateShank(false);
		}

		private void OnValueChanged(object sender, EventArgs e)
		{
			UpdateShank(false);
		}

		private void OnAngleSliderValueChanged(object sender, EventArgs e)
		{
			// Only the preview parameters change here and the existing geometry is reused; a
			// rebuild happens only when UpdateShank is called.
			sliderAngle.Text = string.Format(A.EncodedStrings.Get(80769), Localize.sAngle, sliderAngle.Value);
			if (_previewConduit != null)
			{
				_previewConduit.Update(GetParametersFromControls(), _shankBuilder.ShankGeometry, _shankBuilder.GemGeometry);
			}
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void OnControlMouseUp(object sender, MouseEventArgs e)
		{
			UpdateShank(false);
		}

		private void OnSavePresetClick(object sender, EventArgs e)
		{
			// A preset can be saved only after a session exists, since it stores
			// _shankBuilder.Parameters.
			if (_previewConduit == null)
			{
				return;
			}
			string shank = Localize.sShank;
			if (InputBox.InputBoxTool(Localize.sSave_Shank_Preset, Localize.sShank_Preset, ref shank) != DialogResult.OK)
			{
				return;
			}
			// An empty name or a cancelled dialog saves nothing; an existing file with the same
			// name needs a Yes to be overwritten.
			if (string.IsNullOrEmpty(shank))
			{
				return;
			}
			if (File.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderPresetsShanks, shank + A.EncodedStrings.Get(252254))) && MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_a_ring_preset, MessageBoxButtons.YesNo) == DialogResult.No)
			{
				return;
			}
			// The view is redrawn before the capture so the image shows the current preview, and
			// again afterwards.
			RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
			Image previewImage = CaptureViewImage();
			RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
			bool flag = new ShankPreset(shank, RhinoGoldSettings.Settings.FolderPresetsShanks, previewImage, _shankBuilder.Parameters).Save();
			// The preset list is reloaded so the new or overwritten preset appears.
			LoadPresets();
		}

		private void OnOkClick(object sender, EventArgs e)
		{
			KillControl();
		}

		private void OnCancelClick(object sender, EventArgs e)
		{
			KillControl(false);
		}

		private void OnHelpClick(object sender, EventArgs e)
		{
			Help.RunHelp(A.EncodedStrings.Get(71432));
		}

		public override void KillControl(bool addToDoc = true)
		{
			// Pressing OK before any session was opened still opens one, so there is a builder for
			// the final build.
			if (addToDoc && !_isInitialized)
			{
				StartEditing();
			}
			if (_previewConduit != null)
			{
				_previewConduit.Enabled = false;
			}
			if (_editedShank != null)
			{
				// The objects hidden by StartEditing are shown again on both the OK and the cancel
				// path.
				bool flag = RhinoDoc.ActiveDoc.Objects.Show(_editedShank, true);
				if (_editedShank.GemIds != null && _editedShank.GemIds.Any())
				{
					foreach (Guid gemId in _editedShank.GemIds)
					{
						bool flag2 = RhinoDoc.ActiveDoc.Objects.Show(gemId, true);
					}
				}
			}
			if (addToDoc)
			{
				// Commit path: the build starts with addToDoc true and the method returns here, so
				// the unsubscribing and base.KillControl below run only on the cancel path.
				UpdateShank(true);
				return;
			}
			DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
			DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBoxZoomExtents;
			DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
			DisplayPipeline.DrawOverlay -= OnDrawOverlay;
			base.KillControl(false);
		}

		private void UpdateShank(bool addToDoc)
		{
			// Returns while updates are suspended, before a session exists, or while a build
			// thread is still running.
			if (_suspendUpdates || _shankBuilder == null || _buildThread != null)
			{
				return;
			}
			// The builder gets new parameters from the controls before the thread starts, so the
			// thread works with the current values.
			_shankBuilder.Parameters = GetParametersFromControls();
			StartBuildThread(addToDoc);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void StartBuildThread(bool addToDoc)
		{
			// The timeout starts before the thread, so the five-second window includes thread
			// startup.
			_buildTimeoutTimer.Start();
			_buildThread = new Thread(BuildThreadProc);
			// addToDoc is passed as the thread's state object to BuildThreadProc.
			_buildThread.Start(addToDoc);
		}
	}
}
