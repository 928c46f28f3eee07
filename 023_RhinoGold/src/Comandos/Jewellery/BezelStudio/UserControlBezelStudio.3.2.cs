/*
 * Event handlers and helpers for a bezel-editing panel. The list
 * `cc0b860581984fd31fd29e6012c3dc0a5` holds one bezel UI object per bezel, and
 * `c5e96e7e5d1adafdbcf0662b5027d091c` is the index of the selected one. The checkbox
 * `cd6657a3a36765d268391726514200ca0` makes edits and undo apply to every bezel instead of only
 * the selected one. Control changes flow through parameters_ValueChanged into the bezels, while
 * undo and preset loading flow back into the controls through setUiValues. The flag
 * `c097507571e40c060818835a30074e227` keeps those two paths from feeding each other. Viewport draw
 * events render each bezel's shaded geometry, its cutters and its overlays.
 */
#region Using directives

#region Using directives

using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.Comandos.Jewellery.TheMasterDieMaker.HexagonalPrism;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.IXVANOR.Core;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using EvroTra.UI.Geometry;
using RGLocalization;

using GetStringResult = Rhino.Input.GetResult;

#endregion

#endregion

namespace RhinoGold.Comandos.Jewellery.BezelStudio
{
	public partial class UserControlBezelStudio : RhinoGoldPresetsUserControl
	{
		#region Methods

		#region 2 Componet design events Event handlers

		/// <summary>
		/// Pressing Return reapplies the current control values to the bezels. It passes null event
		/// args, which parameters_ValueChanged never reads.
		/// </summary>
		private void UserControlBezelStudio_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				parameters_ValueChanged(sender, null);
			}
		}

		private void buttonXHelp_Click(object sender, EventArgs e)
		{
			Help.RunHelp(Commands.BezelStudioHelp);
		}

		/// <summary>
		/// The history `c49063787285bde65c24b828f2487f41d` is indexed like the bezel list, and for
		/// each bezel the last entry is the newest snapshot. Viewport redraw is turned off while
		/// bezels are updated, and every exit path turns it back on.
		/// </summary>
		private void UndoButtonClick(object sender, EventArgs e)
		{
			if (c49063787285bde65c24b828f2487f41d == null || c49063787285bde65c24b828f2487f41d.Count == 0)
				return;

			RhinoDoc.ActiveDoc.Views.RedrawEnabled = false;

			if (cd6657a3a36765d268391726514200ca0.Value)
			{
				// The history is read by bezel index, so it must hold a list for every bezel in
				// `cc0b860581984fd31fd29e6012c3dc0a5`.
				for (var num = 0; num < cc0b860581984fd31fd29e6012c3dc0a5.Count; num++)
				{
					var i = c49063787285bde65c24b828f2487f41d[num].Count - 1;
					// The loop stops at the first bezel with no history, and bezels before it stay
					// restored. Example: with three bezels where the second has no history, only
					// the first is restored, and the controls are not refreshed because the method
					// returns before setUiValues.
					if (i < 0)
					{
						RhinoDoc.ActiveDoc.Views.RedrawEnabled = true;
						return;
					}
					var bezelWidget = c49063787285bde65c24b828f2487f41d[num][i];

					// An Empty snapshot stops the undo without being removed, so the same snapshot
					// stops every later undo too.
					if (bezelWidget == NewBezelParameters.Empty)
					{
						RhinoDoc.ActiveDoc.Views.RedrawEnabled = true;
						return;
					}

					cc0b860581984fd31fd29e6012c3dc0a5[num].Update(bezelWidget);
					// The snapshot is removed only after it has been applied, so a failing Update
					// leaves it in place.
					c49063787285bde65c24b828f2487f41d[num].RemoveAt(c49063787285bde65c24b828f2487f41d[num].Count - 1);
				}
			}
			else
			{
				// When the selected bezel has no history, nothing is restored, but the controls
				// are still refreshed from its current parameters below.
				if (c49063787285bde65c24b828f2487f41d[c5e96e7e5d1adafdbcf0662b5027d091c].Count > 0)
				{
					var bezelWidget = c49063787285bde65c24b828f2487f41d[c5e96e7e5d1adafdbcf0662b5027d091c][c49063787285bde65c24b828f2487f41d[c5e96e7e5d1adafdbcf0662b5027d091c].Count - 1];

					if (bezelWidget != NewBezelParameters.Empty)
					{
						cc0b860581984fd31fd29e6012c3dc0a5[c5e96e7e5d1adafdbcf0662b5027d091c].Update(bezelWidget);
						c49063787285bde65c24b828f2487f41d[c5e96e7e5d1adafdbcf0662b5027d091c].RemoveAt(c49063787285bde65c24b828f2487f41d[c5e96e7e5d1adafdbcf0662b5027d091c].Count - 1);
					}
					else
					{
						RhinoDoc.ActiveDoc.Views.RedrawEnabled = true;
						return;
					}
				}
			}

			// The controls are always refreshed from the selected bezel, including in all-bezels
			// mode. XFactor, taken from the bezel's gem, scales lengths before they are shown.
			var e2 = new NewBezelParametersArgs
			{
				Parameters = new NewBezelParameters(cc0b860581984fd31fd29e6012c3dc0a5[c5e96e7e5d1adafdbcf0662b5027d091c].Bezel.Parameters),
				XFactor = cc0b860581984fd31fd29e6012c3dc0a5[c5e96e7e5d1adafdbcf0662b5027d091c].Bezel.Gem.GetX(),
			};

			setUiValues(e2);

			RhinoDoc.ActiveDoc.Views.RedrawEnabled = true;
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// The checks run from the cheapest to the most specific. An out-of-range selection falls
		/// back to the first bezel rather than cancelling the save.
		/// </summary>
		private void saveButton_Click(object sender, EventArgs e)
		{
			if (cc0b860581984fd31fd29e6012c3dc0a5 == null || !cc0b860581984fd31fd29e6012c3dc0a5.Any())
				return;

			if (c5e96e7e5d1adafdbcf0662b5027d091c >= cc0b860581984fd31fd29e6012c3dc0a5.Count)
				c5e96e7e5d1adafdbcf0662b5027d091c = 0;

			if (cc0b860581984fd31fd29e6012c3dc0a5.Count == 0)
				return;

			if (cc0b860581984fd31fd29e6012c3dc0a5[c5e96e7e5d1adafdbcf0662b5027d091c].Empty)
				return;

			if (cc0b860581984fd31fd29e6012c3dc0a5[c5e96e7e5d1adafdbcf0662b5027d091c] == null)
				return;

			if (cc0b860581984fd31fd29e6012c3dc0a5[c5e96e7e5d1adafdbcf0662b5027d091c].Bezel == null)
				return;

			if (cc0b860581984fd31fd29e6012c3dc0a5[c5e96e7e5d1adafdbcf0662b5027d091c].Bezel.Parameters == null)
				return;

			if (cc0b860581984fd31fd29e6012c3dc0a5[c5e96e7e5d1adafdbcf0662b5027d091c].Bezel.Geometry == null)
				return;

			// Gumballs are hidden and the view is redrawn before the capture so they do not appear
			// in the preview image.
			toggleCutterGumballs(false);
			RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
			// The preview is framed on the bezel geometry's bounding box. The bitmap is disposed
			// when the using block ends, after the preset has been written.
			using (var bitmap = Graphical.GetPreview(cc0b860581984fd31fd29e6012c3dc0a5[c5e96e7e5d1adafdbcf0662b5027d091c].Bezel.Geometry.GetBoundingBox(false)) as Bitmap)
			{
				RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();

				// Gumballs come back only on the Advanced tab, the tab where they are edited.
				if (tabControlMain.SelectedPanel == tabControlPanelAdvanced)
					toggleCutterGumballs(true);

				if (bitmap == null)
					return;
				
				// The input box starts with the value of Commands.BezelStudioHelp as the suggested
				// name, and the user's edit comes back through the ref argument.
				var name = Commands.BezelStudioHelp;
				var result = InputBox.InputBoxTool(Localize.sSave_Bezel_Preset, Localize.sSelect_a_Name, ref name);
				if (result != DialogResult.OK)
					return;

				var parameters = new NewBezelParameters(cc0b860581984fd31fd29e6012c3dc0a5[c5e96e7e5d1adafdbcf0662b5027d091c].Bezel.Parameters);
				MainGemInformation gemInformation = null;

				// The gem ids in `cfa7b7bb69ad28f66cc07a85cc08adf18` line up with the bezels by
				// index. If there is no id for this bezel, or the object found is not an IGem, the
				// preset is saved without gem information.
				if (cfa7b7bb69ad28f66cc07a85cc08adf18.Count > c5e96e7e5d1adafdbcf0662b5027d091c)
				{
					var gem = RhinoDoc.ActiveDoc.Objects.Find(cfa7b7bb69ad28f66cc07a85cc08adf18[c5e96e7e5d1adafdbcf0662b5027d091c]) as IGem;
					if (gem != null)
					{
						gemInformation = new MainGemInformation(gem);
					}
				}

				var bezelPreset = new BezelPreset(name, RhinoGoldSettings.Settings.FolderPresetsBezel, bitmap, parameters, gemInformation);

				// BezelPreset builds the file path from the name and the presets folder. If that
				// file already exists, answering No cancels the save and leaves the old file
				// untouched.
				if (File.Exists(bezelPreset.FilePath))
				{
					if (MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_Preset_Title, MessageBoxButtons.YesNo) == DialogResult.No)
					{
						return;	
					}
				}

				var saveSuccess = bezelPreset.Save();

				LoadPresets();
			}
		}

		/// <summary>
		/// Sends a copy of the selected bezel's current parameters to
		/// `cc7056e2034b10a706a1109904e065952` with a null sender. The history list is not touched.
		/// </summary>
		private void undoButton_Click(object sender, EventArgs e)
		{
			if (cc0b860581984fd31fd29e6012c3dc0a5 == null)
				return;

			if (cc0b860581984fd31fd29e6012c3dc0a5.Count > 0)
			{
				if (c5e96e7e5d1adafdbcf0662b5027d091c < cc0b860581984fd31fd29e6012c3dc0a5.Count)
				{
					if (cc0b860581984fd31fd29e6012c3dc0a5[c5e96e7e5d1adafdbcf0662b5027d091c] == null || cc0b860581984fd31fd29e6012c3dc0a5[c5e96e7e5d1adafdbcf0662b5027d091c].Bezel == null || cc0b860581984fd31fd29e6012c3dc0a5[c5e96e7e5d1adafdbcf0662b5027d091c].Bezel.Parameters == null)
						return;

					var e2 = new NewBezelParametersArgs
					{
						Parameters = new NewBezelParameters(cc0b860581984fd31fd29e6012c3dc0a5[c5e96e7e5d1adafdbcf0662b5027d091c].Bezel.Parameters),
					};

					this.cc7056e2034b10a706a1109904e065952(null, e2);
				}
			}
		}
		#endregion

		#region 3 Java -like methods

		/// <summary>
		/// One ToolTip instance serves every control. Its delays are in milliseconds: tips pop up
		/// after 0.5 s and stay for 5 s.
		/// </summary>
		private void setLanguage()
		{
			cd6657a3a36765d268391726514200ca0.Text = Commands.BezelStudioHelp + Localize.sAll;


			// topic
			SetTopic(Localize.sBezelStudio);

			// botones
			var tp = new ToolTip
			{
				AutoPopDelay = 5000,
				InitialDelay = 500,
				ReshowDelay = 500,
				ShowAlways = true
			};

			tp.SetToolTip(buttonXOK, Localize.sOK);
			tp.SetToolTip(buttonXHelp, Localize.sHelp);
			tp.SetToolTip(buttonXCancel, Localize.sCancel);
			tp.SetToolTip(buttonUndo, Localize.sUndo);
			tp.SetToolTip(buttonXSave, Localize.sSave);


			//pictureBoxAllCutters
			tp.SetToolTip(c4582e64c3bf23dab43bf08eadadb4ebf, Localize.sAll);

			//PictureBoxProfileUp
			tp.SetToolTip(c68ee87718b491c6a8d4717d2adb3d00b, Localize.sMove_Up);

			//pictureBoxWidth
			tp.SetToolTip(c315e4f8cb859fd0b1b416b1e5ff68941, Localize.sWidth);

			//pictureBoxNumber
			tp.SetToolTip(cd8205f076b09806cb90b7f485415e63f, Localize.sNumber);

			//PictureBoxProfileArround
			tp.SetToolTip(cadeae1d0d41398ddb83fbbf17105e8a4, Localize.sMove_Arround);

			//pictureBoxHeight
			tp.SetToolTip(c895d9b773834b77b855957f2a2367e3d, Localize.sHeight);

			//pictureBoxRotation
			tp.SetToolTip(c8768b1df94996806e884351564505b3d, Localize.sRotation);

			// PictureBoxProfileDraw
			tp.SetToolTip(c8513cc63d1aedf259c1ab2b5ccae0840, Localize.sDraw);

			//PictureBoxProfileAdd
			tp.SetToolTip(c8e900ea2e61f9e62fbb37d06a63fd5f3, Localize.sAdd);

			//PictureBoxProfileSize
			tp.SetToolTip(ca6e1c28802dfdfcc21d058da1fee9698, Localize.sParallel);
		}

		/// <summary>
		/// Converts bezel parameters into control values. Lengths are multiplied by XFactor and
		/// angles go from radians to degrees. Example: Cutters.Position.Y = 0.5 with XFactor = 2
		/// gives a control value of 1.0. The flag is set first so that handlers fired by these
		/// writes return at once instead of pushing half-updated values back into the bezels.
		/// </summary>
		private void setUiValues(NewBezelParametersArgs e)
		{
			if (cc0b860581984fd31fd29e6012c3dc0a5.Count < 1)
				return;

			c097507571e40c060818835a30074e227 = true;

			try
			{
				// Each value is written to its control only when it lies between Minimum and
				// Maximum, bounds included. A value outside that range is skipped, so that control
				// keeps its old value.
				var value = (decimal)(e.Parameters.Cutters.Position.Y * e.XFactor);
				if (value >= c4c200044917d5b897b848eb2c2ffe4cb.Minimum && value <= c4c200044917d5b897b848eb2c2ffe4cb.Maximum)
					c4c200044917d5b897b848eb2c2ffe4cb.Value = value;

				value = (decimal)(e.Parameters.Cutters.Heigth * e.XFactor);
				if (value >= c73cc098b065280b6b4544fc224fe026a.Minimum && value <= c73cc098b065280b6b4544fc224fe026a.Maximum)
					c73cc098b065280b6b4544fc224fe026a.Value = value;

				value = (decimal)RhinoMath.ToDegrees(e.Parameters.Cutters.RotatePos);
				if (value >= c0e79c89ac8798bbaec13d69a0f0e32de.Minimum && value <= c0e79c89ac8798bbaec13d69a0f0e32de.Maximum)
				    c0e79c89ac8798bbaec13d69a0f0e32de.Value = value;

				value = e.Parameters.Cutters.Num;
				if (value >= c1a1de6f787ba4502044e91b3d6b62277.Minimum && value <= c1a1de6f787ba4502044e91b3d6b62277.Maximum)
					c1a1de6f787ba4502044e91b3d6b62277.Value = value;

				value = (decimal)RhinoMath.ToDegrees(e.Parameters.Cutters.Rotate);
				if (value >= cfa796f09b7374de077c043fa4142d63b.Minimum && value <= cfa796f09b7374de077c043fa4142d63b.Maximum)
					cfa796f09b7374de077c043fa4142d63b.Value = value;

				value = (decimal)(e.Parameters.Cutters.Width * e.XFactor);
				if (value >= cb6f2183462902ee604fd5ae0d7249ef4.Minimum && value <= cb6f2183462902ee604fd5ae0d7249ef4.Maximum)
					cb6f2183462902ee604fd5ae0d7249ef4.Value = value;

				// Profile sizes come from differences between profile points. Example: P1.Y = 1.2
				// and P6.Y = 0.2 with XFactor = 1 give 1.0.
				value = (decimal)((e.Parameters.P1.Y - e.Parameters.P6.Y) * e.XFactor);
				if (value >= cac5257c9ed76a09ad9d1a79f2b03ec89.Minimum && value <= cac5257c9ed76a09ad9d1a79f2b03ec89.Maximum)
					cac5257c9ed76a09ad9d1a79f2b03ec89.Value = value;

				value = (decimal)((e.Parameters.P2.Y - e.Parameters.P1.Y) * e.XFactor);
				if (value >= cd58fb0784f6e0dbae07926041cf7d309.Minimum && value <= cd58fb0784f6e0dbae07926041cf7d309.Maximum)
					cd58fb0784f6e0dbae07926041cf7d309.Value = value;

				// This combines the highest of P2/P3 with the depth of the lowest of P4/P5.
				// Example: P2.Y = 0.8, P3.Y = 0.6, P4.Y = -0.3 and P5.Y = -0.5 give 0.8 + 0.5 =
				// 1.3.
				value = (decimal)((Math.Max(e.Parameters.P2.Y, e.Parameters.P3.Y) + Math.Abs(Math.Min(e.Parameters.P4.Y, e.Parameters.P5.Y))) * e.XFactor);
				if (value >= cfb6e1f394f3cbb615b490f4cda80948b.Minimum && value <= cfb6e1f394f3cbb615b490f4cda80948b.Maximum)
					cfb6e1f394f3cbb615b490f4cda80948b.Value = value;

				value = (decimal)((e.Parameters.P4.X - e.Parameters.P5.X) * e.XFactor);
				if (value >= c24632ef5f2ce3e5e7b9591e63d9b5d06.Minimum && value <= c24632ef5f2ce3e5e7b9591e63d9b5d06.Maximum)
					c24632ef5f2ce3e5e7b9591e63d9b5d06.Value = value;

				value = (decimal)((e.Parameters.P3.X - e.Parameters.P2.X) * e.XFactor);
				if (value >= c6043d0d8d022d9e62c093c09041cbbed.Minimum && value <= c6043d0d8d022d9e62c093c09041cbbed.Maximum)
					c6043d0d8d022d9e62c093c09041cbbed.Value = value;


				// A null shape leaves the shape control's current curve in place.
				if (e.Parameters.Cutters.Shape != null)
					ccfcd12b787c12ca0168f2737fe33a793.BaseCurve = e.Parameters.Cutters.Shape;
			}
			catch (ArgumentOutOfRangeException)
			{
				// When a control write throws, the remaining writes in the block are skipped. Undo
				// then restores the previous snapshot and calls setUiValues again with it.
				UndoButtonClick(this, null);
			}

			// These run outside the try block, so they are set even after the exception path. The
			// "to center" checkbox is stored inverted. Each bump checkbox is ticked when its point
			// is anything other than Point2d.Unset.
			c941a10eb312fa6f1a24e3cdf630010c3.Value = !e.Parameters.Cutters.ToCenter;
			c2165c3b83797f3035aa42ed76e1f8453.Value = e.Parameters.InSideBump != Point2d.Unset;
			c4c0fb1faff078e62327ffb697c6ae2f3.Value = e.Parameters.OutSideBump != Point2d.Unset;
			c4a826b813d042d0c2f0050ed437191cb.Value = e.Parameters.TopBump != Point2d.Unset;
			c4d774f12a62591d148b2b0fc9d685e1c.Value = e.Parameters.BottomBump != Point2d.Unset;

			// Clearing the flag lets user edits reach the bezels again.
			c097507571e40c060818835a30074e227 = false;
		}

		/// <summary>
		/// Builds cutter parameters straight from the controls. Unlike setUiValues, it does not
		/// divide by XFactor. Count and angles are truncated to integers first. Example: a rotation
		/// of 45.7 becomes 45 degrees, which is about 0.785 radians.
		/// </summary>
		private void parameters_ValueChanged(object sender, EventArgs e)
		{
			if (cc0b860581984fd31fd29e6012c3dc0a5.Count == 0)
				return;

			if (c097507571e40c060818835a30074e227)
				return;



			var args = new NewCutterParameters
			{
				ToCenter = !c941a10eb312fa6f1a24e3cdf630010c3.Value,
				Shape = ccfcd12b787c12ca0168f2737fe33a793.BaseCurve,
				Num = (int)c1a1de6f787ba4502044e91b3d6b62277.Value,
				Rotate = RhinoMath.ToRadians((int)cfa796f09b7374de077c043fa4142d63b.Value),
				RotatePos = RhinoMath.ToRadians((int)c0e79c89ac8798bbaec13d69a0f0e32de.Value),
				Position = { Y = Convert.ToDouble(c4c200044917d5b897b848eb2c2ffe4cb.Value) },
				Heigth = Convert.ToDouble(c73cc098b065280b6b4544fc224fe026a.Value),
				Width = Convert.ToDouble(cb6f2183462902ee604fd5ae0d7249ef4.Value),
			};

			if (cd6657a3a36765d268391726514200ca0.Value)
			{
				// In all-bezels mode, bezels whose OnGumball is true are skipped, so the controls
				// do not override them.
				foreach (var bezel in cc0b860581984fd31fd29e6012c3dc0a5.Where(bezel => !bezel.OnGumball))
				{
					bezel.UIParametersChange(args);
				}
			}
			else
			{
				// A stale selection index falls back to the first bezel so the indexer below stays
				// in range.
				if (cc0b860581984fd31fd29e6012c3dc0a5.Count <= c5e96e7e5d1adafdbcf0662b5027d091c)
					c5e96e7e5d1adafdbcf0662b5027d091c = 0;
				cc0b860581984fd31fd29e6012c3dc0a5[c5e96e7e5d1adafdbcf0662b5027d091c].UIParametersChange(args);
			}

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Profile gumballs follow the value passed in. Cutter gumballs are turned on only when the
		/// count control is above 1; otherwise they are always turned off.
		/// </summary>
		private void toggleCutterGumballs(bool value)
		{
			if (cc0b860581984fd31fd29e6012c3dc0a5 == null)
				return;

			foreach (var bezelUi in cc0b860581984fd31fd29e6012c3dc0a5)
			{
				if (bezelUi != null)
				{
					bezelUi.Draw = value;
					if (c1a1de6f787ba4502044e91b3d6b62277.Value > 1M)
					{
						bezelUi.EnableCutterGumballs(value);
					}
					else
					{
						bezelUi.EnableCutterGumballs(false);
					}
					bezelUi.EnableProfileGumballs(value);
				}
			}
			RhinoDoc.ActiveDoc.Views.Redraw();
		}


		/// <summary>
		/// Each bezel UI contributes to the display conduit's bounding box through
		/// ComputeBoundingBox.
		/// </summary>
		private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
		{
			foreach (var bezelUi in cc0b860581984fd31fd29e6012c3dc0a5)
			{
				bezelUi.ComputeBoundingBox(e);
			};

			
		}

		private void OnDrawForeground(object sender, DrawEventArgs e)
		{
			// The tab switch happens at most once. When `cd580ac9b6604c1c2ccab3dd36941221a` is set
			// and `ce2c693ca3d27088c0237073bd79cbeca` has entries, the next draw selects the
			// Advanced tab and clears the flag.
			if (cd580ac9b6604c1c2ccab3dd36941221a)
			{
				if (ce2c693ca3d27088c0237073bd79cbeca.Count > 0)
				{
					tabControlMain.SelectedPanel = tabControlPanelAdvanced;
					cd580ac9b6604c1c2ccab3dd36941221a = false;
				}
			}

			if (cc0b860581984fd31fd29e6012c3dc0a5 == null || cc0b860581984fd31fd29e6012c3dc0a5.Count == 0)
				return;

			// Dibuja los bezels
			foreach (var bezelUi in cc0b860581984fd31fd29e6012c3dc0a5)
			{
				// A bezel without an entry in `c48eab5c2f5d8dcaa94bbc0e073196f17` is shaded with
				// the default rendered-metal material from the settings.
				var displayMaterial = c48eab5c2f5d8dcaa94bbc0e073196f17.ContainsKey(bezelUi) ? c48eab5c2f5d8dcaa94bbc0e073196f17[bezelUi] : RhinoGoldSettings.Settings.DisplayMaterialRenderedMetal;
				if (bezelUi.Bezel != null)
				{
					if (bezelUi.Bezel.Geometry != null)
						e.Display.DrawBrepShaded(bezelUi.Bezel.Geometry, displayMaterial);
				}


				// Cutters
				if (bezelUi.Bezel != null && bezelUi.Bezel.Cutters.Count > 0 && bezelUi.DrawCutters)
				{
					for (var index = 0; index < bezelUi.Bezel.Cutters.Count; index++)
					{
						var cutter = bezelUi.Bezel.Cutters[index];
						// Cutters whose index is in BadCutters are drawn in red and all others in
						// purple, both with 0.5 transparency.
						e.Display.DrawBrepShaded(cutter, bezelUi.Bezel.BadCutters.Contains(index) ? new DisplayMaterial(Color.Red, 0.5) : new DisplayMaterial(Color.Purple, 0.5));
					}
				}
			}
		}

		/// <summary>
		/// Each bezel UI draws its own overlay items. This handler does nothing when the list is
		/// null or empty.
		/// </summary>
		private void OnDrawOverlayForeground(object sender, DrawEventArgs e)
		{
			if (cc0b860581984fd31fd29e6012c3dc0a5 == null || cc0b860581984fd31fd29e6012c3dc0a5.Count == 0)
				return;

			foreach (var bezelUi in cc0b860581984fd31fd29e6012c3dc0a5)
				bezelUi.OverlayDraw(e);
		}
		#endregion

		#region 6 Disposed methods

		/// <summary>
		/// `c4ec4a38c0cb4692a2a2c3bc84fa01b38` is disposed only on an explicit dispose, not from
		/// the finalizer path, and before the base control releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (c4ec4a38c0cb4692a2a2c3bc84fa01b38 != null))
			{
				c4ec4a38c0cb4692a2a2c3bc84fa01b38.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#endregion
	}
}
