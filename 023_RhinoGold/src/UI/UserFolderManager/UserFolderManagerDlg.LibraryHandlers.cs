/*
 * Event handlers that connect the library lists of this dialog to the Rhino document and to the
 * Kernel libraries. Insert handlers take the first selected list item, look it up by its text in
 * the matching library, add the resulting curve or meshes to the active document, and redraw.
 * Create handlers hide the form, let the user pick curves in Rhino, check each curve, ask for a
 * name, and add it to a library; then they refresh the list and show the form again. Delete
 * handlers show every selected name in one Yes/No prompt, remove the items on Yes, and always
 * reload the list. Add handlers pick a file with an OpenFileDialog, register it, and reload the
 * list.
 */
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Input;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using System;
using EvroTra.Geometry;
using EvroTra.UI.Dialogs;
using EvroTra;
using CommonSkin.Tripod;

namespace RhinoGold.UI.UserFolderManager
{
	public partial class UserFolderManagerDlg : Form
	{
		private void InsertTripodMesh(object sender, EventArgs e)
		{
			// Only the first selected item is used, even when several are selected; an empty
			// selection does nothing.
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.tripodsList.SelectedItems;
			if (selectedItems.Count == 0)
			{
				return;
			}
			ListViewItem item = selectedItems[0];
			// TripodGeometry is built from the item's display text, and each of its meshes becomes
			// its own document object.
			TripodGeometry tripodGeometry = new TripodGeometry(item.Text);
			for (int i = 0; i < tripodGeometry.Meshes.Count; i++)
			{
				var objectAttributes = new ObjectAttributes();
				// Each mesh object takes its material from its own attributes rather than from its
				// layer.
				objectAttributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
				RhinoDoc.ActiveDoc.Objects.AddMesh(tripodGeometry.Meshes[i], objectAttributes);
			}
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void InsertSideCurve(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.sideCurvesListView.SelectedItems;
			if (selectedItems.Count == 0)
			{
				return;
			}
			ListViewItem item = selectedItems[0];
			// The returned curve is added with default attributes; this handler and the four below
			// differ only in which list and library they use.
			RhinoDoc.ActiveDoc.Objects.AddCurve(Kernel.LibrarySideCurves.FindByName(item.Text).Curve);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void InsertSecondRing(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.secondRingsListView.SelectedItems;
			if (selectedItems.Count == 0)
			{
				return;
			}
			ListViewItem item = selectedItems[0];
			RhinoDoc.ActiveDoc.Objects.AddCurve(Kernel.LibrarySecondRings.FindByName(item.Text).Curve);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void InsertSignetTopCurve(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.signetTopCurvesList.SelectedItems;
			if (selectedItems.Count == 0)
			{
				return;
			}
			ListViewItem item = selectedItems[0];
			RhinoDoc.ActiveDoc.Objects.AddCurve(Kernel.LibrarySignetTopCurves.FindByName(item.Text).Curve);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void InsertBailCurve(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.bailCurvesList.SelectedItems;
			if (selectedItems.Count == 0)
			{
				return;
			}
			ListViewItem item = selectedItems[0];
			RhinoDoc.ActiveDoc.Objects.AddCurve(Kernel.LibraryBailCurves.FindByName(item.Text).Curve);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void InsertChannelProfile(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.channelProfilesList.SelectedItems;
			if (selectedItems.Count == 0)
			{
				return;
			}
			ListViewItem item = selectedItems[0];
			RhinoDoc.ActiveDoc.Objects.AddCurve(Kernel.LibraryChannelProfiles.FindByName(item.Text).Curve);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void RunMillingStructure(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.millingStructuresListView.SelectedItems;
			if (selectedItems.Count == 0)
			{
				return;
			}
			ListViewItem item = selectedItems[0];
			// Here FindByName gives a file path string rather than a curve object.
			string text = Kernel.LibraryMillingStructures.FindByName(item.Text);
			// A path whose file no longer exists is skipped without any message.
			if (File.Exists(text))
			{
				// Resource string 8646 is a format pattern whose {0} is filled with the file path;
				// the resulting command text is run as a Rhino script with echo on.
				string script = string.Format(ResourceStrings.StringTable2.ReadString(8646), text);
				Rhino.RhinoApp.RunScript(script, true);
			}
		}

		private void AddGemTemplateFile(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = RGLocalization.Localize.GemTemplate_Files_____GemTemplate;
			// Cancelling the dialog skips the add and reload but still reaches the redraw below.
			if (DialogResult.OK == openFileDialog.ShowDialog())
			{
				if (string.IsNullOrEmpty(openFileDialog.FileName))
				{
					return;
				}
				Kernel.LibraryGemTemplates.Add(openFileDialog.FileName);
				this.LoadGemTemplates();
			}
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void DeleteGemTemplates(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.gemTemplatesListView.SelectedItems;
			if (selectedItems.Count == 0)
			{
				return;
			}
			string text = string.Empty;
			for (int i = 0; i < selectedItems.Count; i++)
			{
				ListViewItem listViewItem = selectedItems[i];
				// Each name is placed on its own line, so the prompt lists every selected item
				// under the question text.
				text += Environment.NewLine + listViewItem.Text;
			}
			if (DialogResult.Yes == MessageBox.Show(string.Format(RGLocalization.Localize.Do_you_want_to_delete_permanently__0__, text), RGLocalization.Localize.AplicationTitle, MessageBoxButtons.YesNo))
			{
				for (int j = 0; j < selectedItems.Count; j++)
				{
					ListViewItem listViewItem2 = selectedItems[j];
					// Removal is tried by display text first; the item's Name key is used only
					// when removal by text returns false.
					if (!Kernel.LibraryGemTemplates.Remove(listViewItem2.Text))
					{
						Kernel.LibraryGemTemplates.Remove(listViewItem2.Name);
					}
				}
			}
			// The list is reloaded even when the user answers No.
			this.LoadGemTemplates();
		}

		private void CreateProfilesFromOpenCurves(object sender, EventArgs e)
		{
			// The form is hidden and mouse capture is released so the user can pick curves in the
			// Rhino viewports during the prompt below.
			this.Hide();
			Rhino.RhinoApp.ReleaseMouseCapture();
			this.Visible = false;
			ObjRef[] array;
			Rhino.Input.RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_open_curves, true, ObjectType.Curve, out array);
			// A cancelled or empty pick shows the form again, unless it was disposed while hidden,
			// because showing a disposed form would throw.
			if (array == null || !array.Any<ObjRef>())
			{
				if (base.IsDisposed)
				{
					return;
				}
				this.Visible = true;
				base.Show();
				return;
			}
			else
			{
				// flag becomes false once any library Add reports failure; the remaining curves
				// are still processed.
				bool flag = true;
				for (int i = 0; i < array.Length; i++)
				{
					ObjRef objRef = array[i];
					Curve curve = objRef.Curve();
					// Closed curves and curves that fail the self-intersection test are skipped
					// with no message.
					if (curve.IsClosed)
					{
						continue;
					}
					if (!UserFolderManagerDlg.HasNoSelfIntersections(curve))
					{
						continue;
					}
					string text = string.Empty;
					InputBox.InputBoxTool(RGLocalization.Localize.Profile_Name, RGLocalization.Localize.Profile_Name, ref text);
					// An empty name skips the current curve without stopping the loop.
					if (text != string.Empty)
					{
						List<RGCurve>.Enumerator enumerator = Kernel.LibraryProfiles.Curves.GetEnumerator();
						try
						{
							while (enumerator.MoveNext())
							{
								RGCurve current = enumerator.Current;
								// A name match asks whether to continue; No ends the whole handler
								// at once, so later curves are not processed and the list is not
								// refreshed, while Yes stops the search and goes on to Add.
								if (current.Name == text)
								{
									DialogResult dialogResult2 = MessageBox.Show(string.Format(RGLocalization.Localize.sAlreadyexistfile, text), Application.ProductName, MessageBoxButtons.YesNo);
									if (dialogResult2 == DialogResult.No)
									{
										base.Show();
										return;
									}
									break;
								}
							}
						}
						finally
						{
							((IDisposable)enumerator).Dispose();
						}
						// Profiles are created without an explicit Guid, unlike base and side
						// curves.
						RGCurve item = new RGCurve(curve, RGCurve.CurveType.Profile, text);
						if (!Kernel.LibraryProfiles.Add(item, true))
						{
							flag = false;
						}
					}
				}
				this.PopulateProfiles();
				if (!flag)
				{
					MessageBox.Show(RGLocalization.Localize.sERRORalgrabar);
				}
				base.Show();
				this.Visible = true;
				return;
			}
		}

		/// <summary>
		/// True only when the curve lies in some plane and that plane's origin has a Z of exactly
		/// zero; any nonzero Z, even a tiny one, returns false.
		/// </summary>
		private static bool IsPlanarOnXY(Curve iCurve)
		{
			Plane iPlane;
			return iCurve.TryGetPlane(out iPlane) && !(Math.Abs(iPlane.OriginZ) > 0.0);
		}

		/// <summary>
		/// Draws the straight chord from the curve's start point to its end point and intersects it
		/// with the curve using zero tolerances.
		/// </summary>
		private static bool HasNoSelfIntersections(Curve iCurve)
		{
			LineCurve lineCurve = new LineCurve(iCurve.PointAtStart, iCurve.PointAtEnd);
			CurveIntersections curveIntersections = Intersection.CurveCurve(lineCurve.ToNurbsCurve(), iCurve, 0.0, 0.0);
			CurveIntersections curveIntersections2 = Intersection.CurveSelf(iCurve, 0.0);
			// An open curve meets its own chord at least at its two endpoints, so exactly 2 events
			// means its interior never touches the chord; an S-shaped curve crossing the chord in
			// the middle gives 3 and fails. The self-intersection result must also be empty.
			return curveIntersections != null && curveIntersections.Count == 2 && curveIntersections2 != null && curveIntersections2.Count == 0;
		}

		private void DeleteProfiles(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.profilesListView.SelectedItems;
			if (selectedItems.Count == 0)
			{
				return;
			}
			string text = string.Empty;
			for (int i = 0; i < selectedItems.Count; i++)
			{
				ListViewItem listViewItem = selectedItems[i];
				text += Environment.NewLine + listViewItem.Text;
			}
			if (DialogResult.Yes == MessageBox.Show(string.Format(RGLocalization.Localize.Do_you_want_to_delete_permanently__0__, text), RGLocalization.Localize.AplicationTitle, MessageBoxButtons.YesNo))
			{
				for (int j = 0; j < selectedItems.Count; j++)
				{
					ListViewItem listViewItem2 = selectedItems[j];
					// Profiles are removed by display text, while base, side and second-ring
					// curves below are first resolved with FindByName.
					Kernel.LibraryProfiles.Remove(listViewItem2.Text);
				}
			}
			this.PopulateProfiles();
		}

		private void CreateBaseCurvesFromClosedCurves(object sender, EventArgs e)
		{
			this.Hide();
			Rhino.RhinoApp.ReleaseMouseCapture();
			this.Visible = false;
			ObjRef[] array;
			Rhino.Input.RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_closed_curves, true, ObjectType.Curve, out array);
			// Only a null result counts as a cancel here; an empty array just skips the loop and
			// reaches the refresh.
			if (array == null)
			{
				this.Visible = true;
				base.Show();
				return;
			}
			bool flag = true;
			for (int i = 0; i < array.Length; i++)
			{
				ObjRef objRef = array[i];
				// The check runs on a NURBS conversion, and that converted curve is the one
				// stored.
				NurbsCurve nurbsCurve = objRef.Curve().ToNurbsCurve();
				if (!nurbsCurve.IsClosed)
				{
					// A curve that is not closed gets a message and is skipped; the loop goes on
					// to the next curve.
					MessageBox.Show(RGLocalization.Localize.The_Curve_must_be_a_closed_curve, RGLocalization.Localize.AplicationTitle);
				}
				else
				{
					string text = string.Empty;
					InputBox.InputBoxTool(RGLocalization.Localize.Curve_Name, RGLocalization.Localize.Curve_Name, ref text);
					if (text != string.Empty)
					{
						List<RGCurve>.Enumerator enumerator = Kernel.LibraryBaseCurves.Curves.GetEnumerator();
						try
						{
							while (enumerator.MoveNext())
							{
								RGCurve current = enumerator.Current;
								if (current.Name == text)
								{
									DialogResult dialogResult3 = MessageBox.Show(string.Format(RGLocalization.Localize.sAlreadyexistfile, text), Application.ProductName, MessageBoxButtons.YesNo);
									if (dialogResult3 == DialogResult.No)
									{
										base.Show();
										return;
									}
									break;
								}
							}
						}
						finally
						{
							((IDisposable)enumerator).Dispose();
						}
						// The NURBS curve is duplicated before storing, and each base curve gets a
						// new Guid.
						RGCurve item = new RGCurve(nurbsCurve.DuplicateCurve(), RGCurve.CurveType.BaseCurve, text, Guid.NewGuid());
						try
						{
							// An exception from Add is caught so the other selected curves are
							// still handled; it only clears flag.
							Kernel.LibraryBaseCurves.Add(item, true);
						}
						catch
						{
							flag = false;
						}
					}
				}
			}
			// Refreshing happens before the error message, so any curves that were saved already
			// appear in the list.
			this.PopulateBaseCurves();
			if (!flag)
			{
				MessageBox.Show(RGLocalization.Localize.sERRORalgrabar);
			}
			this.Visible = true;
			base.Show();
		}

		private void DeleteBaseCurves(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.baseCurvesListView.SelectedItems;
			if (selectedItems.Count == 0)
			{
				return;
			}
			string text = string.Empty;
			for (int i = 0; i < selectedItems.Count; i++)
			{
				ListViewItem listViewItem = selectedItems[i];
				text += Environment.NewLine + listViewItem.Text;
			}
			if (DialogResult.Yes == MessageBox.Show(string.Format(RGLocalization.Localize.Do_you_want_to_delete_permanently__0__, text), RGLocalization.Localize.AplicationTitle, MessageBoxButtons.YesNo))
			{
				for (int j = 0; j < selectedItems.Count; j++)
				{
					ListViewItem listViewItem2 = selectedItems[j];
					// An entry whose text equals resource string 8693 of StringTable2 is never
					// removed, even when it is selected and confirmed.
					if (!(listViewItem2.Text == ResourceStrings.StringTable2.ReadString(8693)))
					{
						Kernel.LibraryBaseCurves.Remove(Kernel.LibraryBaseCurves.FindByName(listViewItem2.Text));
					}
				}
			}
			this.PopulateBaseCurves();
		}

		private void AddTripodFile(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = RGLocalization.Localize.Tripod_Files_____Tripod;
			if (DialogResult.OK != openFileDialog.ShowDialog())
			{
				return;
			}
			if (string.IsNullOrEmpty(openFileDialog.FileName))
			{
				return;
			}
			// Tripod files go through AddUserFile, and the list is rebuilt with PopulateTripods.
			Kernel.LibraryTripods.AddUserFile(openFileDialog.FileName);
			this.PopulateTripods();
		}

		private void DeleteTripods(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.tripodsList.SelectedItems;
			if (selectedItems.Count == 0)
			{
				return;
			}
			string text = string.Empty;
			for (int i = 0; i < selectedItems.Count; i++)
			{
				ListViewItem listViewItem = selectedItems[i];
				text += Environment.NewLine + listViewItem.Text;
			}
			if (DialogResult.Yes == MessageBox.Show(string.Format(RGLocalization.Localize.Do_you_want_to_delete_permanently__0__, text), RGLocalization.Localize.AplicationTitle, MessageBoxButtons.YesNo))
			{
				for (int j = 0; j < selectedItems.Count; j++)
				{
					ListViewItem listViewItem2 = selectedItems[j];
					// Tripods are removed by name through RemoveByName instead of Remove.
					Kernel.LibraryTripods.RemoveByName(listViewItem2.Text);
				}
			}
			this.PopulateTripods();
		}

		private void AddTextureFile(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = RGLocalization.Localize.Image_Files_____BMP___JPG___TIF______jpg___png___tif;
			if (DialogResult.OK != openFileDialog.ShowDialog())
			{
				return;
			}
			if (string.IsNullOrEmpty(openFileDialog.FileName))
			{
				return;
			}
			// The chosen image path is passed straight to the texture library; only a cancelled
			// dialog or an empty file name stops it.
			Kernel.LibraryTextures.Add(openFileDialog.FileName);
			this.LoadTextures();
		}

		private void DeleteTextures(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.texturesListView.SelectedItems;
			if (selectedItems.Count == 0)
			{
				return;
			}
			string text = string.Empty;
			for (int i = 0; i < selectedItems.Count; i++)
			{
				ListViewItem listViewItem = selectedItems[i];
				text += Environment.NewLine + listViewItem.Text;
			}
			if (DialogResult.Yes == MessageBox.Show(string.Format(RGLocalization.Localize.Do_you_want_to_delete_permanently__0__, text), RGLocalization.Localize.AplicationTitle, MessageBoxButtons.YesNo))
			{
				for (int j = 0; j < selectedItems.Count; j++)
				{
					ListViewItem listViewItem2 = selectedItems[j];
					// Textures are removed by the item's display text.
					Kernel.LibraryTextures.Remove(listViewItem2.Text);
				}
			}
			this.LoadTextures();
		}

		private void DeleteUserGems(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.gemsList.SelectedItems;
			if (selectedItems.Count == 0)
			{
				return;
			}
			string text = string.Empty;
			for (int i = 0; i < selectedItems.Count; i++)
			{
				ListViewItem listViewItem = selectedItems[i];
				text += Environment.NewLine + listViewItem.Text;
			}
			if (DialogResult.Yes == MessageBox.Show(string.Format(RGLocalization.Localize.Do_you_want_to_delete_permanently__0__, text), RGLocalization.Localize.AplicationTitle, MessageBoxButtons.YesNo))
			{
				for (int j = 0; j < selectedItems.Count; j++)
				{
					ListViewItem listViewItem2 = selectedItems[j];
					// User gems have no add handler in this file; removal uses the display text.
					Kernel.LibraryUserGems.Remove(listViewItem2.Text);
				}
			}
			this.LoadUserGems();
		}

		private void CreateSideCurves(object sender, EventArgs e)
		{
			// Mouse capture is released before hiding here, the reverse of the order used in the
			// profile and base-curve handlers.
			Rhino.RhinoApp.ReleaseMouseCapture();
			this.Hide();
			this.Visible = false;
			ObjRef[] array;
			Rhino.Input.RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_open_curves, true, ObjectType.Curve, out array);
			if (array == null)
			{
				this.Visible = true;
				base.Show();
				return;
			}
			// flag starts true only when something was picked, so an empty pick still refreshes
			// the list and then shows the error message.
			bool flag = array.Any<ObjRef>();
			for (int i = 0; i < array.Length; i++)
			{
				ObjRef objRef = array[i];
				Curve curve = objRef.Curve();
				if (curve.IsClosed)
				{
					// Closed curves are reported one at a time and skipped; the rest of the
					// selection is still processed.
					MessageBox.Show(RGLocalization.Localize.The_Curve_must_be_an_open_curve_, RGLocalization.Localize.AplicationTitle);
				}
				else
				{
					string text = string.Empty;
					InputBox.InputBoxTool(RGLocalization.Localize.Curve_Name, RGLocalization.Localize.Curve_Name, ref text);
					if (text != string.Empty)
					{
						List<RGCurve>.Enumerator enumerator = Kernel.LibrarySideCurves.Curves.GetEnumerator();
						try
						{
							while (enumerator.MoveNext())
							{
								RGCurve current = enumerator.Current;
								if (current.Name == text)
								{
									DialogResult dialogResult2 = MessageBox.Show(string.Format(RGLocalization.Localize.sAlreadyexistfile, text), Application.ProductName, MessageBoxButtons.YesNo);
									if (dialogResult2 == DialogResult.No)
									{
										base.Show();
										return;
									}
									break;
								}
							}
						}
						finally
						{
							((IDisposable)enumerator).Dispose();
						}
						// The picked curve is stored as it is, with no NURBS conversion or
						// duplication, and gets a new Guid.
						RGCurve item = new RGCurve(curve, RGCurve.CurveType.SideCurve, text, Guid.NewGuid());
						try
						{
							Kernel.LibrarySideCurves.Add(item, true);
						}
						catch
						{
							flag = false;
						}
					}
				}
			}
			this.LoadSideCurves();
			if (!flag)
			{
				MessageBox.Show(RGLocalization.Localize.sERRORalgrabar);
			}
			this.Visible = true;
			base.Show();
		}

		private void DeleteSideCurves(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.sideCurvesListView.SelectedItems;
			if (selectedItems.Count == 0)
			{
				return;
			}
			string text = string.Empty;
			for (int i = 0; i < selectedItems.Count; i++)
			{
				ListViewItem listViewItem = selectedItems[i];
				text += Environment.NewLine + listViewItem.Text;
			}
			if (DialogResult.Yes == MessageBox.Show(string.Format(RGLocalization.Localize.Do_you_want_to_delete_permanently__0__, text), RGLocalization.Localize.AplicationTitle, MessageBoxButtons.YesNo))
			{
				for (int j = 0; j < selectedItems.Count; j++)
				{
					ListViewItem listViewItem2 = selectedItems[j];
					// Each name is resolved to its library entry with FindByName before it is
					// removed.
					Kernel.LibrarySideCurves.Remove(Kernel.LibrarySideCurves.FindByName(listViewItem2.Text));
				}
			}
			this.LoadSideCurves();
		}

		private void CreateSecondRings(object sender, EventArgs e)
		{
			this.Hide();
			Rhino.RhinoApp.ReleaseMouseCapture();
			ObjRef[] start_rhobjs;
			// Each picked curve becomes its own library entry, as the prompt text says.
			Rhino.Input.RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_curves__Each_one_will_be_a_file, false, ObjectType.Curve, out start_rhobjs);
			if (start_rhobjs == null)
			{
				if (!base.IsDisposed)
				{
					base.Show();
				}
				return;
			}
			bool flag = false;
			bool saveFailed = false;
			for (int i = 0; i < start_rhobjs.Length; i++)
			{
				ObjRef objRef = start_rhobjs[i];
				// A duplicate is made before it is moved below, so the curve in the document is
				// not translated.
				NurbsCurve nurbsCurve = objRef.Curve().DuplicateCurve().ToNurbsCurve();
				// The first open curve ends the whole handler: curves not yet processed are
				// dropped and the list is not reloaded.
				if (!nurbsCurve.IsClosed)
				{
					MessageBox.Show(RGLocalization.Localize.The_Curve_must_be_a_closed_curve, RGLocalization.Localize.AplicationTitle);
					this.Visible = true;
					if (!base.IsDisposed)
					{
						base.Show();
					}
					return;
				}
				// The planarity check stops the batch in the same way, so every stored second ring
				// is closed and planar.
				if (!nurbsCurve.IsPlanar())
				{
					MessageBox.Show(RGLocalization.Localize.sThe_curve_must_be_plannar, RGLocalization.Localize.AplicationTitle);
					this.Visible = true;
					if (!base.IsDisposed)
					{
						base.Show();
					}
					return;
				}
				string text = string.Empty;
				InputBox.InputBoxTool(RGLocalization.Localize.Curve_Name, RGLocalization.Localize.Curve_Name, ref text);
				if (text != string.Empty)
				{
					List<RGCurve>.Enumerator enumerator = Kernel.LibrarySecondRings.Curves.GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							RGCurve current = enumerator.Current;
							if (current.Name == text)
							{
								DialogResult dialogResult4 = MessageBox.Show(string.Format(RGLocalization.Localize.sAlreadyexistfile, text), Application.ProductName, MessageBoxButtons.YesNo);
								if (dialogResult4 == DialogResult.No)
								{
									if (!base.IsDisposed)
									{
										base.Show();
									}
									return;
								}
								break;
							}
						}
					}
					finally
					{
						((IDisposable)enumerator).Dispose();
					}
					// The bounding box is taken in world coordinates (false means not the tight
					// box).
					BoundingBox boundingBox = nurbsCurve.GetBoundingBox(false);
					// Moves the curve so its bounding box starts at X = 0 and Y = 0 while Z stays
					// as it was; a box minimum of (3, -2, 5) gives a shift of (-3, 2, 0) and a new
					// minimum of (0, 0, 5).
					nurbsCurve.Translate(-boundingBox.Min.X, -boundingBox.Min.Y, 0.0);
					try
					{
						// Construction and Add share one try block, so a failure in either counts
						// as a failed save.
						RGCurve item = new RGCurve(nurbsCurve, RGCurve.CurveType.SecondRingCurve, text);
						Kernel.LibrarySecondRings.Add(item, true);
					}
					catch
					{
						flag = false;
						saveFailed = true;
					}
					// After the try block the flag stays false once any Add has thrown.
					flag = !saveFailed;
				}
			}
			// Here the form is shown before the list reloads, the reverse of the order in the
			// other create handlers.
			if (!base.IsDisposed)
			{
				base.Show();
			}
			this.LoadSecondRings();
			// flag is set only after a save attempt, so when every name entered was empty it is
			// still false and the error message appears.
			if (!flag)
			{
				MessageBox.Show(RGLocalization.Localize.sERRORalgrabar);
			}
			this.Visible = true;
		}

		private void DeleteSecondRings(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.secondRingsListView.SelectedItems;
			if (selectedItems.Count == 0)
			{
				return;
			}
			string text = string.Empty;
			for (int i = 0; i < selectedItems.Count; i++)
			{
				ListViewItem listViewItem = selectedItems[i];
				text += Environment.NewLine + listViewItem.Text;
			}
			if (DialogResult.Yes == MessageBox.Show(string.Format(RGLocalization.Localize.Do_you_want_to_delete_permanently__0__, text), RGLocalization.Localize.AplicationTitle, MessageBoxButtons.YesNo))
			{
				for (int j = 0; j < selectedItems.Count; j++)
				{
					ListViewItem listViewItem2 = selectedItems[j];
					// Second rings are removed like side curves: each name is resolved to its
					// entry with FindByName before Remove is called.
					Kernel.LibrarySecondRings.Remove(Kernel.LibrarySecondRings.FindByName(listViewItem2.Text));
				}
			}
			this.LoadSecondRings();
		}
	}
}
