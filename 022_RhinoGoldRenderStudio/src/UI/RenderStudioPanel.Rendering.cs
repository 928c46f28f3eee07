/*
 * Runs the render studio panel's render, batch-render and material-library actions. Renders go
 * through the renderer instance in arionRender when one is set, configured from the panel's passes
 * and time controls, or else through Rhino scripts built from looked-up strings; another script
 * then saves the image. Batch rendering opens each matching document in the chosen folder, applies
 * resolution, stop conditions, environment and floor settings, and renders once per file or once
 * per stored camera. The material list is rebuilt from material files, and FindNearestFolder maps
 * a screen point to the closest list group's folder for folder deletion.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EvroTra;
using RhinoGoldRenderStudio;
using RhinoGoldRenderStudio.Kernel;
using RhinoGoldRenderStudio.Kernel.Materials;
using RhinoGoldRenderStudio.Kernel.Thumbnail;
using Rhino;
using Rhino.FileIO;
using Rhino.Geometry;
using Rhino.Render;
using Extension_Library;
using Rhino.DocObjects;
using RGLocalization;
using Arion;
using Point = System.Drawing.Point;

namespace RhinoGoldRenderStudio.UI
{
	public partial class RenderStudioPanel : UserControl
	{
		/// <summary>
		/// The folder is taken from the context menu's location. After a confirmed recursive delete
		/// the list is rebuilt so the removed entries disappear. Any exception from the delete or
		/// the refresh shows one generic message instead of propagating.
		/// </summary>
		private void DeleteSelectedFolder(object sender, EventArgs e)
		{
			// FindNearestFolder returns null when no list entry yields a folder, so no
			// confirmation is shown.
			string text = FindNearestFolder(true);
			if (text == null)
			{
				return;
			}
			try
			{
				if (MessageBox.Show(string.Format(Localize.sAre_you_sure_to_delete_0_folder_, text), Assets.StringLookup.GetString(809), MessageBoxButtons.YesNo) != DialogResult.Yes)
				{
					return;
				}
				Directory.Delete(text, recursive: true);
				RefreshMaterialList();
			}
			catch
			{
				MessageBox.Show(Localize.sThere_was_a_problem_deleting_this_folder);
			}
		}

		private void RunRenderCommand(object sender, EventArgs e)
		{
			bool flag = RhinoApp.RunScript(Assets.StringLookup.GetString(8130), echo: true);
		}

		/// <summary>
		/// The panel's stop conditions are pushed into the renderer and the settings are persisted
		/// before rendering. A script then saves the image to a temporary path, and the editor
		/// opens only when that file exists and the setting allows it.
		/// </summary>
		private void RenderToEditor(object sender, EventArgs e)
		{
			EnsureEnvironment();
			if (arionRender != null)
			{
				arionRender.SetPasses(passesRadio.Checked, (int)passesInput.Value);
				arionRender.SetRenderTime(renderTimeRadio.Checked, 0, (int)minutesInputNumeric.Value);
				ArionSettings.SaveToRegister(ArionRender.GetSettingsStatic());
				arionRender.Render();
			}
			// GetTempFileName creates an empty file; the image goes to a second path with a
			// different extension, and both paths are removed afterwards.
			string text = Path.GetTempFileName();
			string text2 = Path.ChangeExtension(text, Assets.StringLookup.GetString(93));
			bool flag3 = RhinoApp.RunScript(Assets.StringLookup.GetString(8197) + text2 + Assets.StringLookup.GetString(8244), echo: false);
			if (File.Exists(text2) && RhinoGoldSettings.Settings.ShowEditorAfterRender)
			{
				RhinoApp.RunScript(Assets.StringLookup.GetString(8247), echo: false);
				try
				{
					ImageEditorDlg imageEditorDlg = new ImageEditorDlg(text2);
					DialogResult dialogResult = imageEditorDlg.ShowDialog();
				}
				catch (InvalidOperationException)
				{
				}
				finally
				{
					// Runs even when the editor dialog throws, so both temporary paths are
					// removed.
					File.Delete(text);
					File.Delete(text2);
				}
			}
		}

		private void OnSelectFolderClick(object sender, EventArgs e)
		{
			SelectFolderAndLoadImages();
		}

		/// <summary>
		/// Fills the name box with the file names, one per line, from the chosen folder's top
		/// level. It keeps only files whose lower-cased extension equals the looked-up extension,
		/// so extensions differing only in case still match.
		/// </summary>
		private void SelectFolderAndLoadImages()
		{
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			if (folderBrowserDialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			pathTextBox.Text = folderBrowserDialog.SelectedPath;
			materialNameTextBox.Clear();
			string[] files = Directory.GetFiles(folderBrowserDialog.SelectedPath, Assets.StringLookup.GetString(8286));
			if (!files.Any())
			{
				return;
			}
			List<string> list = new List<string>();
			string[] array = files;
			foreach (string text in array)
			{
				string extension = Path.GetExtension(text);
				if (string.IsNullOrEmpty(extension))
				{
					continue;
				}
				string text2 = extension.ToLower();
				if (!string.IsNullOrEmpty(text2) && text2 == Assets.StringLookup.GetString(8297))
				{
					list.Add(text);
				}
			}
			IEnumerable<string> source = from string x in list
				select Path.GetFileName(x);
			materialNameTextBox.Lines = source.ToArray();
		}

		/// <summary>
		/// Needs exactly one selected material. Its Tag path is applied to every brep and mesh
		/// object in the active document, not just to selected objects.
		/// </summary>
		private void ApplySelectedMaterial()
		{
			if (collapseList.SelectedItems.Count != 1)
			{
				return;
			}
			string tag = collapseList.SelectedItems[0].Tag as string;
			List<Guid> list = (from x in RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Brep | ObjectType.Mesh).ToList()
				select x.Id).ToList();
			MaterialTools.SetMaterial(tag, list);
		}

		/// <summary>
		/// For each matching file in the folder, the file is opened in batch mode and the panel's
		/// settings are applied before rendering. Stop conditions come from the left-hand controls,
		/// not from the ones RenderToEditor reads.
		/// </summary>
		private void BatchRenderFiles(object sender, EventArgs e)
		{
			if (!ValidatePath())
			{
				return;
			}
			string pictureExtensionWithDot = GetOutputFormat();
			ArionSettings.SaveToRegister(ArionRender.GetSettingsStatic());
			string[] files = Directory.GetFiles(pathTextBox.Text, Assets.StringLookup.GetString(8286));
			foreach (string text in files)
			{
				string extension = Path.GetExtension(text);
				if (extension == null || !(extension.ToLower() == Assets.StringLookup.GetString(8297)))
				{
					continue;
				}
				// The current document is marked unmodified before the next file is read over it.
				RhinoDoc.ActiveDoc.Modified = false;
				RhinoDoc.ReadFile(text, new FileReadOptions
				{
					BatchMode = true,
					OpenMode = true
				});
				ApplyResolution();
				if (arionRender != null)
				{
					arionRender.SetPasses(passesRadioLeft.Checked, (int)passesNumeric.Value);
					arionRender.SetRenderTime(timeRadioLeft.Checked, 0, (int)minutesNumeric.Value);
				}
				// The alpha mode is applied only when a renderer instance is set.
				arionRender?.SetAlphaMode(AlphaMode.Transparent, alphaModeCheck.Checked);
				// When this box is checked, the loaded file's own environment is kept. Otherwise
				// the single selected preview environment is applied if its file exists, and the
				// default environment is ensured in every other case.
				if (!motionBlurCheckBox.Checked)
				{
					if (environmentPreviewList.SelectedIndices.Count != 1)
					{
						EnsureEnvironment();
					}
					else
					{
						string environmentFile = environmentPreviewList.SelectedItems[0].Tag as string;
						if (Extension_Library.Primitives.IsValidPathAndExists(environmentFile))
						{
							Kernel.Environment.SetEnviroment(environmentFile, false);
							RhinoDoc.ActiveDoc.RenderSettings.BackgroundStyle = Rhino.Display.BackgroundStyle.Environment;
						}
						else
						{
							EnsureEnvironment();
						}
					}
				}
				arionRender?.SetMateFloorEnabled(autoRenderCheckBox.Checked);
				string directoryName = Path.GetDirectoryName(text);
				string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(text);
				string text2 = Path.Combine(directoryName, fileNameWithoutExtension);
				// With this box checked, one image per file is written next to it under the
				// document's name, and an aborted render ends the whole batch. Otherwise one image
				// is written per stored camera: for ring.3dm and cameras A and B, the names join
				// the folder and ring, a looked-up separator, the camera name and the extension.
				// There an abort only leaves the camera loop, and the next file still runs.
				if (denoiseCheckBox.Checked)
				{
					if (!RenderToFile(text2 + Assets.StringLookup.GetString(81) + pictureExtensionWithDot))
					{
						break;
					}
					continue;
				}
				foreach (EvroTra.Animation.Camera current in cameras)
				{
					string text3 = text2 + Assets.StringLookup.GetString(8306) + current.Name + Assets.StringLookup.GetString(81) + pictureExtensionWithDot;
					current.SetCamera();
					if (!RenderToFile(text3))
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Starts from the default extension. A checked alternateRadio is tested last, so it wins
		/// over mainRadio.
		/// </summary>
		private string GetOutputFormat()
		{
			string text = Assets.StringLookup.GetString(93);
			if (mainRadio.Checked)
			{
				text = Assets.StringLookup.GetString(8309);
			}
			if (alternateRadio.Checked)
			{
				text = Assets.StringLookup.GetString(8316);
			}
			return text;
		}

		/// <summary>
		/// Returns false only when a ready renderer reports an abort. In every other case the image
		/// is saved by script and true is returned, with the script results not checked.
		/// </summary>
		private bool RenderToFile(string fileName)
		{
			if (arionRender != null && arionRender.IsReady())
			{
				arionRender.Render();
			}
			else
			{
				bool flag2 = RhinoApp.RunScript(Assets.StringLookup.GetString(8323), echo: false);
			}
			if (arionRender != null && arionRender.IsReady() && arionRender.IsRenderAborted())
			{
				return false;
			}
			bool flag3 = RhinoApp.RunScript(Assets.StringLookup.GetString(8342) + fileName + Assets.StringLookup.GetString(8244), echo: false);
			bool flag4 = RhinoApp.RunScript(Assets.StringLookup.GetString(8247), echo: false);
			return true;
		}

		/// <summary>
		/// Reloads the default environment when none is set or when its type description differs
		/// from the expected one.
		/// </summary>
		private static void EnsureEnvironment()
		{
			RenderEnvironment environment = Kernel.Environment.GetEnvironment();
			if (environment == null || environment.TypeDescription != Assets.StringLookup.GetString(8387))
			{
				RenderStudio.LoadDefaultEnvironment();
			}
		}

		/// <summary>
		/// The tool tip appears after 500 ms, stays 5 s and shows even when the panel's form is
		/// inactive.
		/// </summary>
		private void ApplyLocalizedText()
		{
			ToolTip toolTip = new ToolTip
			{
				AutoPopDelay = 5000,
				InitialDelay = 500,
				ReshowDelay = 500,
				ShowAlways = true
			};
			toolTip.SetToolTip(cancelButton, Localize.sMetals);
			toolTip.SetToolTip(applyAllButton, Localize.sGems);
			toolTip.SetToolTip(noneButton, Localize.sOther_materials);
			toolTip.SetToolTip(groundButton, Localize.sGround);
			toolTip.SetToolTip(secondaryButton, Localize.sSettings);
			primaryButton.Text = Localize.sRender;
			browseButton.Text = Localize.sRender;
			toolTip.SetToolTip(renderButton, Localize.sSelect_folder);
			backgroundGroup.Text = Localize.sResolution;
			environmentGroup.Text = Localize.sEnvironments;
			samplingGroup.Text = Localize.sQuality;
			resolutionGroup.Text = Localize.sQuality;
			passesRadio.Text = Localize.sBy_Passes;
			renderTimeRadio.Text = Localize.sBy_Minutes;
			noStopRadio.Text = Localize.sUnlimited;
			qualityGroup.Text = Localize.sOptions;
			samplingGroup.Text = Localize.sQuality;
			stopConditionGroup.Text = Localize.sOutput;
			denoiseCheckBox.Text = Localize.sCameraByDefault;
			motionBlurCheckBox.Text = Localize.sEnvironmentByDefault;
			autoRenderCheckBox.Text = Localize.sBackground_Transparent;
			passesRadioLeft.Text = Localize.sBy_Passes;
			timeRadioLeft.Text = Localize.sBy_Minutes;
			renderTab.Tooltip = Localize.sMaterials;
			materialTab.Tooltip = Localize.sRender;
			menuButtonItem.Tooltip = Localize.sReal_Time_Render;
			settingsTab.Tooltip = Localize.sBatchRender;
			editMenuItem.Text = Localize.sMaterial_Editor;
			deleteMenuItem.Text = Localize.sImportMaterial;
			renameMenuItem.Text = Localize.sAddMaterialFamily;
			duplicateMenuItem.Text = Localize.sMaterialsFolder;
			statusLabel.Text = Localize.sCamera;
			headerPanel.Text = Localize.sRender_Studio;
			renderTimeRadio.Text = Localize.sBy_Minutes;
			passesRadio.Text = Localize.sBy_Passes;
			noStopRadio.Text = Localize.sUnlimited;
			passesRadioLeft.Text = Localize.sBy_Passes;
			timeRadioLeft.Text = Localize.sBy_Minutes;
		}

		/// <summary>
		/// Acts only when exactly one item is already selected. The item under the cursor is then
		/// selected as well, and a left press starts a copy-or-move drag of the first selected
		/// item's path. Items whose file name matches the looked-up reserved name are not dragged.
		/// </summary>
		private void OnItemMouseDown(object sender, MouseEventArgs e)
		{
			if (collapseList.SelectedItems.Count != 1)
			{
				return;
			}
			int x = new Point(e.X, e.Y).X;
			int y = new Point(e.X, e.Y).Y;
			ListViewItem itemAt = ((ListView)sender).GetItemAt(x, y);
			if (itemAt != null)
			{
				itemAt.Selected = true;
			}
			if (e.Button != MouseButtons.Left || collapseList.SelectedItems.Count == 0)
			{
				return;
			}
			DataObject dataObject = new DataObject();
			string text = collapseList.SelectedItems[0].Tag as string;
			if (!string.IsNullOrEmpty(text) && Path.GetFileNameWithoutExtension(text) != Assets.StringLookup.GetString(7832))
			{
				// string.Concat turns a null Tag into an empty string.
				string draggedPath = string.Concat(collapseList.SelectedItems[0].Tag);
				if (string.IsNullOrEmpty(draggedPath))
				{
					draggedPath = string.Empty;
				}
				dataObject.SetData(new CTestDragDropData(draggedPath));
				collapseList.DoDragDrop(dataObject, DragDropEffects.Copy | DragDropEffects.Move);
			}
		}

		/// <summary>
		/// The point is converted to list coordinates and shifted by the scroll offset so it
		/// matches item positions. Each group becomes a full-width band from its first item's top
		/// to its last item's bottom, keyed by the parent folder of its first item. Ungrouped items
		/// form one more band. The folder whose band edge is closest wins: with bands at y 0–100
		/// and 200–300, a point at y 180 is 80 from the first and 20 from the second, so the second
		/// is returned.
		/// </summary>
		private string FindNearestFolder(bool useMenuLocation)
		{
			Point point = useMenuLocation ? materialContextMenu.Location : Control.MousePosition;
			Point point2 = collapseList.PointToClient(point);
			int scrollOffset = Extension_Library.Controls.GetScrollOffset(collapseList);
			point2 = new Point(point2.X, point2.Y + scrollOffset);
			Dictionary<string, BoundingBox> dictionary = new Dictionary<string, BoundingBox>();
			for (int i = 0; i < collapseList.Groups.Count; i++)
			{
				BoundingBox empty = BoundingBox.Empty;
				for (int j = 0; j < collapseList.Groups[i].Items.Count; j++)
				{
					ListViewItem listViewItem = collapseList.Groups[i].Items[j];
					Point position = listViewItem.Position;
					// Only Y varies per item, so the band's extent along X is always 0 to the list
					// width.
					Point3d item = new Point3d(0.0, position.Y, 0.0);
					Point3d item2 = new Point3d(collapseList.Width, item.Y + largeImageList.ImageSize.Height, 0.0);
					empty.Union(item);
					empty.Union(item2);
				}
				string text = string.Empty;
				if (collapseList.Groups[i].Items.Count > 0)
				{
					text = collapseList.Groups[i].Items[0].Tag as string;
				}
				if (!string.IsNullOrEmpty(text))
				{
					text = Directory.GetParent(text).FullName;
					dictionary.Add(text, empty);
				}
			}
			BoundingBox boundingBox = BoundingBox.Empty;
			string ungroupedFolder = string.Empty;
			for (int k = 0; k < collapseList.Items.Count; k++)
			{
				ListViewItem listViewItem2 = collapseList.Items[k];
				if (listViewItem2.Group != null)
				{
					continue;
				}
				if (string.IsNullOrEmpty(ungroupedFolder))
				{
					ungroupedFolder = listViewItem2.Tag as string;
					if (string.IsNullOrEmpty(ungroupedFolder))
					{
						continue;
					}
					ungroupedFolder = Directory.GetParent(ungroupedFolder).FullName;
				}
				Point position2 = listViewItem2.Position;
				Point3d item3 = new Point3d(0.0, position2.Y, 0.0);
				Point3d item4 = new Point3d(collapseList.Width, item3.Y + largeImageList.ImageSize.Height, 0.0);
				boundingBox.Union(item3);
				boundingBox.Union(item4);
			}
			if (ungroupedFolder != null && !dictionary.ContainsKey(ungroupedFolder))
			{
				dictionary.Add(ungroupedFolder, boundingBox);
			}
			Point3d point3d = new Point3d(point2.X, point2.Y, 0.0);
			double nearestDistance = double.MaxValue;
			string result = null;
			foreach (KeyValuePair<string, BoundingBox> item5 in dictionary)
			{
				string key = item5.Key;
				BoundingBox value = item5.Value;
				Rectangle3d rectangle3d = new Rectangle3d(Plane.WorldXY, value.Min, value.Max);
				// With interior excluded, a point inside a band is measured to that band's nearest
				// edge rather than counting as zero.
				Point3d point3d2 = rectangle3d.ClosestPoint(point3d, false);
				double distance = point3d2.DistanceTo(point3d);
				// A strict comparison means that on a tie the first band enumerated is kept.
				if (distance < nearestDistance)
				{
					result = key;
					nearestDistance = distance;
				}
			}
			return result;
		}

		/// <summary>
		/// The cache is replaced on every call, even when the materials root is missing. Matching
		/// files from all subfolders are handed to the loader, which runs on a BackgroundWorker, so
		/// this method returns before any thumbnail is loaded.
		/// </summary>
		private void LoadMaterialThumbnails()
		{
			MaterialPreviewLoader loader = new MaterialPreviewLoader();
			loader.panel = this;
			bitmapCache = new ConcurrentDictionary<string, Bitmap>();
			if (Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot))
			{
				loader.paths = Directory.GetFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot, Assets.StringLookup.GetString(8422), SearchOption.AllDirectories);
				BackgroundWorker backgroundWorker = new BackgroundWorker();
				backgroundWorker.DoWork += loader.LoadThumbnails;
				backgroundWorker.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Rebuilds the list from the selected material type's files. Files with the first
		/// looked-up extension are given a thumbnail saved beside them, and the entry is redirected
		/// to that image. Entries whose thumbnail cannot be made or saved are skipped, with save
		/// failures logged. Only the reserved-name entry and image entries are added.
		/// </summary>
		private void RefreshMaterialList()
		{
			collapseList.Items.Clear();
			largeImageList.Images.Clear();
			collapseList.Groups.Clear();
			List<Assets.MaterialFileInfo> list = MaterialTools.GetMaterialFiles(selectedMaterialType);
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i] == null)
				{
					continue;
				}
				if (list[i].FileExtension == Assets.StringLookup.GetString(84))
				{
					string text = list[i].FilePath.Replace(Assets.StringLookup.GetString(84), Assets.StringLookup.GetString(93));
					if (File.Exists(list[i].FilePath))
					{
						if (Thumbnail.CreateThumbNail(list[i].FilePath, out var bitmap))
						{
							try
							{
								bitmap.Save(text);
								list[i].FilePath = text;
							}
							catch (Exception ex)
							{
								RhinoApp.WriteLine(Assets.StringLookup.GetString(8433) + ex.ToString());
								continue;
							}
						}
						else
						{
							continue;
						}
						string text2 = Path.GetExtension(text);
						if (Extension_Library.Primitives.IsNullOrEmpty(text2))
						{
							continue;
						}
						// The extension is lower-cased and stripped of the looked-up string so
						// that it matches the comparison further below.
						text2 = text2.ToLower().Replace(Assets.StringLookup.GetString(81), "");
						list[i].FileExtension = text2;
						// A cached bitmap is refreshed only when its path is already cached, and
						// it is resized to the image list's size.
						if (bitmapCache.ContainsKey(list[i].FilePath))
						{
							// Disposing the full-size bitmap releases the file, which Bitmap keeps
							// locked while the bitmap is open.
							using (Bitmap source = new Bitmap(list[i].FilePath))
							{
								bitmapCache[list[i].FilePath] = new Bitmap(source, largeImageList.ImageSize);
							}
						}
					}
				}
				if (list[i].Name == Assets.StringLookup.GetString(7832) || list[i].FileExtension == Assets.StringLookup.GetString(93))
				{
					AddMaterialItem(list[i]);
				}
			}
			Thread.Sleep(10);
			if (collapseList.Groups.Count > 0)
			{
				collapseList.ExpandCollapseGroup(collapseList.Groups[0]);
			}
			// Groups are hidden while applyAllButton is checked.
			collapseList.ShowGroups = !applyAllButton.Checked;
		}
	}
}
