/*
 * Lets the user browse a remote library of jewelry models, arranged as a category tree, as image
 * tiles, and inserts the chosen model into the active Rhino document. On load it creates local
 * cache folders and starts a background worker that fetches the category tree and its images. When
 * opened with update checking, a second worker asks the server for models changed since a
 * timestamp kept in the registry and may download and extract a zip of previews, which runs
 * through static download and zip events. Clicking a category tile reruns the load worker for that
 * category, and the completion handler builds tiles and configures the selector panel. The images
 * cache, update dates, depth counter and saved parent guids and titles are shared across these
 * steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.ColorPickers;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using Newtonsoft.Json.Linq;
using RGLocalization;
using Rhino;
using Rhino.DocObjects;
using Rhino.FileIO;
using RhinoGold.IXVANOR.Controls.Elements;
using RhinoGold.UI.Forms;
using EvroTra;
using EvroTra.Materials;
using EvroTra.MyIxvanor;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.Tools.ZipFiles;
using EvroTra.Web;
using EvroTra.Web.WebApi;
using MessageBox = System.Windows.Forms.MessageBox;

namespace RhinoGold.Comandos.Elements
{
	public class ElementsDlg : CloudForm
	{
		/// <summary>
		/// Root of the local cache under the user folder; the previews and category-image folders
		/// are nested inside it, and the update-dates file is stored here.
		/// </summary>
		private readonly string elementsFolder;

		private readonly string previewsFolder;

		private readonly string categoryImagesFolder;

		/// <summary>
		/// Title restored when back navigation reaches the root level.
		/// </summary>
		private string defaultTitle;

		/// <summary>
		/// Empty means the root level; LoadWorker_DoWork branches on this to load either the
		/// category tree or one category's children and models.
		/// </summary>
		private string currentCategoryGuid;

		/// <summary>
		/// Parent guids and titles saved when depth reaches 1 and 2, so ElementsDlg_OnBack can
		/// reload the right parent.
		/// </summary>
		private string firstLevelCategoryGuid;

		private string secondLevelCategoryGuid;

		private string firstLevelTitle;

		private string secondLevelTitle;

		/// <summary>
		/// Set from the clicked category tile and matched in ShowReadResult to decide which
		/// selector options appear; only one previous mode is kept for back navigation.
		/// </summary>
		private string selectorMode;

		private string previousSelectorMode;

		private bool selectorVisible;

		/// <summary>
		/// Incremented by ShowReadResult for each subcategory result and decremented by
		/// ElementsDlg_OnBack.
		/// </summary>
		private int categoryDepth;

		/// <summary>
		/// 180x180 fallback used whenever a category or model image cannot be read or downloaded.
		/// </summary>
		private readonly Bitmap noImage;

		/// <summary>
		/// Overlay drawn over tile images that have new content.
		/// </summary>
		private readonly Bitmap newBadge;

		private PresetLoader presetLoader;

		/// <summary>
		/// Keyed by category or model guid. Item1 is the tile image and Item2 the low-resolution
		/// tooltip preview, which is null for categories. Entries are only added, so revisiting a
		/// category reuses the images already loaded.
		/// </summary>
		private readonly Dictionary<string, Tuple<Bitmap, Bitmap>> images;

		private bool checkUpdates;

		/// <summary>
		/// Null until the first fetch; later root-level loads reuse this list instead of asking the
		/// server again.
		/// </summary>
		private List<ElementsCategory> categories;

		/// <summary>
		/// Last-viewed UTC time per category guid, persisted under elementsFolder; a model is
		/// badged as new when its update time is later than its category's entry.
		/// </summary>
		private Dictionary<string, DateTime> updateDates;

		private IContainer components;

		private BackgroundWorker loadWorker;

		private MetroTileItem metroTileMetals;

		private MetroTileItem metroTileComponents;

		private ColorCombControl colorComboBox;

		private LabelX infoLabel;

		private UserControlSelectorElements selectorElements;

		private ItemPanel itemPanel;

		private ItemContainer spareItemContainer;

		private ItemContainer itemContainer;

		private BackgroundWorker updateWorker;

		private CircularProgress circularProgress;

		private LabelX statusLabel;

		private Button toggleSelectorButton;

		/// <summary>
		/// Only builds paths and in-memory state; the folders themselves are created in
		/// ElementsDlg_Load.
		/// </summary>
		public ElementsDlg(bool checkUpdates)
		{
			InitializeComponent();
			defaultTitle = Localize.sElements;
			
			noImage = new Bitmap(Properties.Resources.NOIMAGE, new Size(180, 180));
			
			newBadge = new Bitmap(Properties.Resources.elements_new_01, new Size(180, 180));
			this.checkUpdates = checkUpdates;
			
			images = new Dictionary<string, Tuple<Bitmap, Bitmap>>();
			currentCategoryGuid = string.Empty;
			categoryDepth = 0;
			elementsFolder = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, StringTable.Get(248616));
			
			previewsFolder = Path.Combine(elementsFolder, StringTable.Get(384327));
			
			categoryImagesFolder = Path.Combine(elementsFolder, StringTable.Get(416352));
			updateDates = new Dictionary<string, DateTime>();
		}

		/// <summary>
		/// Returns false only when both folders exist and the previews folder holds at least one
		/// file. UpdateWorker_DoWork uses this so a preview download still happens on a first run
		/// even when no models changed.
		/// </summary>
		private bool IsPreviewCacheEmpty()
		{
			var files = (string[]) null;
			if (Directory.Exists(previewsFolder))
			{
				files = Directory.GetFiles(previewsFolder);
			}
			if (Directory.Exists(elementsFolder))
			{
				if (Directory.Exists(previewsFolder) && files != null)
				{
					return !files.Any();
				}
			}
			return true;
		}

		/// <summary>
		/// Runs the root load and, when checkUpdates is set, the update check, keeping the item
		/// panel hidden until the update path reveals it.
		/// </summary>
		private void ElementsDlg_Load(object sender, EventArgs e)
		{
			WindowType = CloudFormType.MinimizeAndClose;
			
			selectorElements.Visible = true;
			selectorElements.Visible = false;
			
			toggleSelectorButton.Visible = false;
			selectorElements.Visible = false;
			
			circularProgress.Visible = false;
			ShowSelector(false);
			// The folders must exist before the load worker starts, because it saves category
			// images and the update-dates file into them.
			if (!Directory.Exists(elementsFolder))
			{
				var directoryInfo = Directory.CreateDirectory(elementsFolder);
			}
			if (!Directory.Exists(previewsFolder))
			{
				var directoryInfo2 = Directory.CreateDirectory(previewsFolder);
			}
			if (!Directory.Exists(categoryImagesFolder))
			{
				var directoryInfo3 = Directory.CreateDirectory(categoryImagesFolder);
			}
			
			circularProgress.ProgressColor = Color.FromArgb(170, 68, 217);
			// Started without an argument, so TriggerCategoryGuid stays null and no update date is
			// written for the root load.
			loadWorker.RunWorkerAsync();
			
			Title = defaultTitle;
			
			statusLabel.Text = Localize.sUpdating_Elements_;
			
			statusLabel.Visible = checkUpdates;
			
			itemPanel.Visible = !checkUpdates;
			// With update checking the models-ready text is filled in later by the update handlers
			// instead of here.
			if (checkUpdates)
			{
				
				infoLabel.Text = string.Empty;
				updateWorker.RunWorkerAsync();
				return;
			}
			
			infoLabel.Text = GetModelsReadyText();
		}

		/// <summary>
		/// Reads a count nested two keys deep in the server's JSON; a value that is not an integer
		/// is shown as -1. If the request fails the form is closed and an empty string is returned.
		/// </summary>
		private string GetModelsReadyText()
		{
			var result = -1;
			if (!ElementsAPI.GetTotalModelsInLibrary(out var text))
			{
				Close();
				return "";
			}
			text = JObject.Parse(text)[StringTable.Get(417301)][StringTable.Get(417310)].ToString();
			if (int.TryParse(text, out var total))
			{
				result = total;
			}
			return string.Format(Localize.s_0_Models_Ready_To_Customize, result);
		}

		/// <summary>
		/// Showing the selector narrows the tile panel and its container by 200 pixels to make room
		/// for the 180-pixel-wide selector, and swaps the toggle icon.
		/// </summary>
		private void ShowSelector(bool show)
		{
			if (show)
			{
				selectorElements.Visible = true;
				itemPanel.Size = new Size(989, itemPanel.Height);
				itemContainer.MinimumSize = new Size(960, itemContainer.MinimumSize.Height);
				selectorVisible = true;
				toggleSelectorButton.BackgroundImage = Properties.Resources.ICO_ELEMENTS_CLOSE;
				return;
			}
			selectorElements.Visible = false;
			itemPanel.Size = new Size(1189, itemPanel.Height);
			itemContainer.MinimumSize = new Size(1160, itemContainer.MinimumSize.Height);
			selectorVisible = false;
			toggleSelectorButton.BackgroundImage = Properties.Resources.ICO_ELEMENTS_OPEN;
		}

		private void ToggleSelectorButton_Click(object sender, EventArgs e)
		{
			selectorVisible = !selectorVisible;
			ShowSelector(selectorVisible);
		}

		/// <summary>
		/// Cache-first lookup: a file named after the category is used when present, otherwise the
		/// image is downloaded from ImageUrl, scaled to 180x180 and saved under that name. Any
		/// read, network or decode failure returns the shared noImage bitmap and saves nothing. It
		/// is called from the load worker thread.
		/// </summary>
		private Bitmap GetCategoryImage(ElementsCategory category)
		{
			if (category == null)
			{
				throw new ArgumentNullException(StringTable.Get(417321));
			}
			
			Bitmap image;
			var imagePath = Path.Combine(categoryImagesFolder, category.Name + StringTable.Get(50004));
			if (System.IO.File.Exists(imagePath))
			{
				try
				{
					image = new Bitmap(imagePath);
				}
				catch
				{
					image = noImage;
				}
			}
			else
			{
				
				Stream stream = null;
				try
				{
					stream = ((HttpWebResponse) WebRequest.Create(category.ImageUrl).GetResponse()).GetResponseStream();
					if (stream != null)
					{
						image = new Bitmap(new Bitmap(stream), new Size(180, 180));
						image.Save(imagePath);
					}
					else
					{
						image = noImage;
					}
				}
				catch (Exception)
				{
					image = noImage;
				}
			}
			return image;
		}

		/// <summary>
		/// When the dates file is missing or cannot be read, every category at every depth is
		/// seeded with the current time, so nothing counts as new on a first run; the result is
		/// always written back.
		/// </summary>
		private void LoadUpdateDates(List<ElementsCategory> categoryList)
		{
			var path = Path.Combine(elementsFolder, StringTable.Get(416323));
			
			if (!System.IO.File.Exists(path))
			{
				InitializeUpdateDates(categoryList);
			}
			else
			{
				updateDates = ElementsHelper.LoadUpdateDates(path);
				if (updateDates == null)
				{
					updateDates = new Dictionary<string, DateTime>();
					InitializeUpdateDates(categoryList);
				}
			}
			ElementsHelper.SaveUpdateDates(elementsFolder, updateDates);
		}

		/// <summary>
		/// Recurses through all children. Dictionary.Add throws if the same guid appears twice in
		/// the tree.
		/// </summary>
		private void InitializeUpdateDates(List<ElementsCategory> categoryList)
		{
			var utcNow = DateTime.UtcNow;
			foreach (var category in categoryList)
			{
				updateDates.Add(category.Guid, utcNow);
				if (category.Children.Count > 0)
				{
					InitializeUpdateDates(category.Children);
				}
			}
		}

		/// <summary>
		/// Runs on the worker thread. The argument is the clicked category guid, or null for the
		/// initial and back-navigation loads. The result object is assigned first so the completion
		/// handler receives it on every path, including errors.
		/// </summary>
		private void LoadWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			var triggerCategoryGuid = (string) e.Argument;
			
			var readResult = new ElementsReadResult();
			readResult.TriggerCategoryGuid = triggerCategoryGuid;
			e.Result = readResult;
			// Root level: fetch the tree once, seed update dates and cache the top-level images.
			if (string.IsNullOrEmpty(currentCategoryGuid))
			{
				if (categories == null)
				{
					// TryGetCategories assigns an empty list to its out parameter before calling
					// the server, so after a failed fetch categories is an empty list rather than
					// null.
					if (TryGetCategories(out var response, out categories))
					{
						LoadUpdateDates(categories);
						readResult.Categories = categories;
						if (categories.Count > 0)
						{
							foreach (var category in categories)
							{
								if (images.ContainsKey(category.Guid))
								{
									continue;
								}
								var tuple = new Tuple<Bitmap, Bitmap>(GetCategoryImage(category), null);
								images.Add(category.Guid, tuple);
							}
						}
						return;
					}
					readResult.HasError = true;
					readResult.ErrorMessage = response;
				}
				else
				{
					readResult.Categories = categories;
				}
			}
			else
			{
				// Marks the result so ShowReadResult increments categoryDepth.
				readResult.IsSubCategory = true;
				
				var children = new List<ElementsCategory>();
				// Searches only the top-level categories and their direct children; a guid that is
				// not found leaves children as an empty list and no category tiles are added.
				foreach (var category in categories)
				{
					if (category.Guid == currentCategoryGuid)
					{
						children = category.Children;
						break;
					}
					foreach (var subCategory in category.Children)
					{
						if (subCategory.Guid == currentCategoryGuid)
						{
							children = subCategory.Children;
							break;
						}
					}
				}
				
				readResult.Categories = children;
				if (children.Count > 0)
				{
					foreach (var child in children)
					{
						if (!images.ContainsKey(child.Guid))
						{
							var image = GetCategoryImage(child);
							var tuple = new Tuple<Bitmap, Bitmap>(GetCategoryImage(child), null);
							images.Add(child.Guid, tuple);
						}
					}
				}
				
				// Model previews are not downloaded here; they are read only from the cache filled
				// by the update download.
				if (TryGetModels(currentCategoryGuid, false, DateTime.UtcNow, out var response, out var models))
				{
					readResult.Models = models;
					if (models != null)
					{
						if (models.Count > 0)
						{
							foreach (var model in models)
							{
								if (images.ContainsKey(model.Guid))
								{
									continue;
								}
								// The preview file name is the last segment of the image URL; the
								// low-resolution copy has the same name with another extension.
								var fileName = Path.GetFileName(model.ImageUrl);
								if (fileName != null)
								{
									var previewPath = Path.Combine(previewsFolder, fileName);
									var lowPreviewPath = Path.ChangeExtension(previewPath, StringTable.Get(50044));
									
									// A model without a cached preview gets its own copy of
									// noImage and no tooltip image.
									if (!System.IO.File.Exists(previewPath))
									{
										var tuple = new Tuple<Bitmap, Bitmap>(new Bitmap(noImage), null);
										images.Add(model.Guid, tuple);
									}
									else
									{
										
										var image = new Bitmap(previewPath);
										// When no low-resolution file exists, the full image
										// serves as both tile image and tooltip preview.
										var lowImage = !System.IO.File.Exists(lowPreviewPath) ? image : new Bitmap(lowPreviewPath);
										var tuple = new Tuple<Bitmap, Bitmap>(image, lowImage);
										images.Add(model.Guid, tuple);
									}
								}
							}
						}
					}
					return;
				}
				readResult.HasError = true;
				readResult.ErrorMessage = response;
			}
		}

		/// <summary>
		/// Runs on the UI thread. Errors show a message and close the dialog. When the load was
		/// triggered by a tile click, that category's date is set to now and saved, so its models
		/// lose the new badge on the next visit.
		/// </summary>
		private void LoadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (!(e.Result is ElementsReadResult readResult))
			{
				return;
			}
			if (readResult.HasError)
			{
				ShowErrorAndClose(readResult.ErrorMessage);
				return;
			}
			ShowReadResult(readResult);
			if (readResult.TriggerCategoryGuid != null)
			{
				
				updateDates[readResult.TriggerCategoryGuid] = DateTime.UtcNow;
				ElementsHelper.SaveUpdateDates(elementsFolder, updateDates);
			}
		}

		/// <summary>
		/// Category tiles are added first, then model tiles titled with a running number from 1.
		/// Items with no cached image are skipped. The selectorMode branches then configure which
		/// options the selector panel offers.
		/// </summary>
		private void ShowReadResult(ElementsReadResult readResult)
		{
			
			var lastUpdate = default(DateTime);
			foreach (var category in readResult.Categories)
			{
				if (!images.TryGetValue(category.Guid, out var tuple))
				{
					continue;
				}
				if (tuple.Item1 == null)
				{
					continue;
				}
				// Category tiles carry a badge when ElementsHelper finds new models for them
				// against the stored dates.
				var hasNewModels = ElementsHelper.HasNewModels(category, updateDates);
				AddTile(category.Name, category.Guid, tuple.Item1, string.Empty, category.SelectorMode, hasNewModels, null);
			}
			if (readResult.Models.Count > 0)
			{
				var index = 1;
				foreach (var model in readResult.Models)
				{
					var isNew = false;
					if (!images.TryGetValue(model.Guid, out var tuple))
					{
						continue;
					}
					
					if (tuple.Item1 == null)
					{
						continue;
					}
					// If the category has no stored date, lastUpdate becomes DateTime's default
					// value, so every model in it counts as new.
					updateDates.TryGetValue(model.CategoryGuid, out lastUpdate);
					if (Convert.ToDateTime(model.Updated) > lastUpdate)
					{
						isNew = true;
					}
					AddTile(index.ToString(), model.Guid, tuple.Item1, model.ModelUrl, string.Empty, isNew, tuple.Item2);
					index++;
				}
				// Whenever models are listed the toggle button appears, but the selector itself
				// starts collapsed.
				toggleSelectorButton.Visible = true;
				ShowSelector(false);
				// In this mode the toggle is hidden again, so the selector cannot be opened.
				if (selectorMode == StringTable.Get(417348))
				{
					ShowSelector(false);
					toggleSelectorButton.Visible = false;
				}
				else if (selectorMode == StringTable.Get(417357))
				{
					
					selectorElements.ShowFingerSize = true;
					selectorElements.ShowBottomProfile = false;
					selectorElements.ShowMetal = true;
					selectorElements.ShowGemCompounds = false;
					selectorElements.ShowGemCuts = false;
					selectorElements.ShowGemSize = false;
					selectorElements.ShowText = false;
					selectorElements.ShowSize = false;
				}
				else if (selectorMode == StringTable.Get(417374))
				{
					
					selectorElements.ShowFingerSize = true;
					selectorElements.ShowBottomProfile = true;
					selectorElements.ShowMetal = true;
					selectorElements.ShowGemCompounds = false;
					selectorElements.ShowGemCuts = false;
					selectorElements.ShowGemSize = false;
					selectorElements.ShowText = false;
					selectorElements.ShowSize = false;
					selectorElements.AllowScopeInRingOption = true;
				}
				else if (selectorMode == StringTable.Get(417407))
				{
					
					selectorElements.ShowFingerSize = true;
					selectorElements.ShowBottomProfile = false;
					selectorElements.ShowMetal = true;
					selectorElements.ShowGemCompounds = true;
					selectorElements.ShowGemCuts = true;
					selectorElements.ShowGemSize = true;
					selectorElements.ShowText = false;
					selectorElements.ShowSize = false;
					selectorElements.GemSize = 2.0;
					selectorElements.AllowGemByPresetOption = true;
				}
				else if (selectorMode == StringTable.Get(417434))
				{
					
					selectorElements.ShowFingerSize = false;
					selectorElements.ShowBottomProfile = false;
					selectorElements.ShowMetal = true;
					selectorElements.ShowGemCompounds = true;
					selectorElements.ShowGemCuts = true;
					selectorElements.ShowGemSize = true;
					selectorElements.ShowText = false;
					selectorElements.ShowSize = false;
					selectorElements.GemSize = 5.0;
					selectorElements.AllowGemByPresetOption = true;
				}
				else if (selectorMode == StringTable.Get(417455))
				{
					
					selectorElements.ShowFingerSize = true;
					selectorElements.ShowBottomProfile = false;
					selectorElements.ShowMetal = true;
					selectorElements.ShowGemCompounds = false;
					selectorElements.ShowGemCuts = false;
					selectorElements.ShowGemSize = false;
					selectorElements.ShowText = true;
					selectorElements.ShowSize = false;
				}
				else if (selectorMode == StringTable.Get(417474))
				{
					
					selectorElements.ShowFingerSize = true;
					selectorElements.ShowBottomProfile = true;
					selectorElements.AllowScopeInRingOption = false;
					selectorElements.ShowMetal = true;
					selectorElements.ShowGemCompounds = true;
					selectorElements.ShowGemCuts = false;
					selectorElements.ShowGemSize = false;
					selectorElements.ShowText = false;
					selectorElements.ShowSize = false;
				}
				else if (selectorMode == StringTable.Get(417495))
				{
					
					selectorElements.ShowFingerSize = false;
					selectorElements.ShowBottomProfile = false;
					selectorElements.ShowMetal = true;
					selectorElements.ShowGemCompounds = false;
					selectorElements.ShowGemCuts = false;
					selectorElements.ShowGemSize = false;
					selectorElements.ShowText = true;
					selectorElements.ShowSize = false;
				}
				else if (selectorMode == StringTable.Get(417520))
				{
					
					selectorElements.ShowFingerSize = false;
					selectorElements.ShowBottomProfile = false;
					selectorElements.ShowMetal = true;
					selectorElements.ShowGemCompounds = false;
					selectorElements.ShowGemCuts = false;
					selectorElements.ShowGemSize = false;
					selectorElements.ShowText = false;
					selectorElements.ShowSize = false;
				}
				else if (selectorMode == StringTable.Get(417543))
				{
					
					selectorElements.ShowFingerSize = false;
					selectorElements.ShowBottomProfile = false;
					selectorElements.ShowMetal = true;
					selectorElements.ShowGemCompounds = true;
					selectorElements.ShowGemCuts = false;
					selectorElements.ShowGemSize = false;
					selectorElements.ShowText = false;
					selectorElements.ShowSize = false;
				}
				else if (selectorMode == StringTable.Get(417570))
				{
					
					selectorElements.ShowFingerSize = false;
					selectorElements.ShowBottomProfile = false;
					selectorElements.ShowMetal = true;
					selectorElements.ShowGemCompounds = true;
					selectorElements.ShowGemCuts = true;
					selectorElements.ShowGemSize = true;
					selectorElements.ShowText = false;
					selectorElements.ShowSize = false;
					selectorElements.GemSize = 5.0;
					selectorElements.AllowGemByPresetOption = true;
				}
				else if (selectorMode == StringTable.Get(417585))
				{
					
					selectorElements.ShowFingerSize = false;
					selectorElements.ShowBottomProfile = false;
					selectorElements.ShowMetal = true;
					selectorElements.ShowGemCompounds = false;
					selectorElements.ShowGemCuts = false;
					selectorElements.ShowGemSize = false;
					selectorElements.ShowText = false;
					selectorElements.ShowSize = false;
				}
				else if (selectorMode == StringTable.Get(417604))
				{
					
					selectorElements.ShowFingerSize = false;
					selectorElements.ShowBottomProfile = false;
					selectorElements.ShowMetal = true;
					selectorElements.ShowGemCompounds = true;
					selectorElements.ShowGemCuts = true;
					selectorElements.ShowGemSize = true;
					selectorElements.ShowText = false;
					selectorElements.ShowSize = false;
					selectorElements.GemSize = 8.0;
					selectorElements.AllowGemByPresetOption = true;
				}
				else if (selectorMode == StringTable.Get(417619))
				{
					
					selectorElements.ShowFingerSize = false;
					selectorElements.ShowBottomProfile = false;
					selectorElements.ShowMetal = true;
					selectorElements.ShowGemCompounds = true;
					selectorElements.ShowGemCuts = true;
					selectorElements.ShowGemSize = true;
					selectorElements.ShowText = false;
					selectorElements.ShowSize = false;
					selectorElements.GemSize = 8.0;
					selectorElements.AllowGemByPresetOption = true;
				}
				else if (selectorMode == StringTable.Get(417628))
				{
					
					selectorElements.ShowFingerSize = true;
					selectorElements.ShowBottomProfile = true;
					selectorElements.AllowScopeInRingOption = false;
					selectorElements.ShowMetal = true;
					selectorElements.ShowGemCompounds = true;
					selectorElements.ShowGemCuts = true;
					selectorElements.ShowGemSize = true;
					selectorElements.ShowText = false;
					selectorElements.ShowSize = false;
					selectorElements.GemSize = 5.0;
					selectorElements.AllowGemByPresetOption = true;
				}
				else if (selectorMode == StringTable.Get(417647))
				{
					
					selectorElements.ShowFingerSize = true;
					selectorElements.ShowBottomProfile = true;
					selectorElements.AllowScopeInRingOption = false;
					selectorElements.ShowMetal = true;
					selectorElements.ShowGemCompounds = true;
					selectorElements.ShowGemCuts = true;
					selectorElements.ShowGemSize = true;
					selectorElements.ShowText = false;
					selectorElements.ShowSize = false;
					selectorElements.GemSize = 5.0;
					selectorElements.AllowGemByPresetOption = true;
				}
			}
			// Depth counts the subcategory results shown. Title already has the clicked name
			// appended by Tile_MouseDown, so the saved titles include the full path at that level.
			if (readResult.IsSubCategory)
			{
				WindowType = CloudFormType.All;
				categoryDepth++;
				if (categoryDepth == 1)
				{
					
					firstLevelTitle = Title;
					firstLevelCategoryGuid = currentCategoryGuid;
				}
				if (categoryDepth == 2)
				{
					
					secondLevelTitle = Title;
					secondLevelCategoryGuid = currentCategoryGuid;
				}
			}
		}

		/// <summary>
		/// Each element of the array under the response's data key becomes one ElementsModel. The
		/// list is empty when the request fails, and response then carries the error for
		/// ShowErrorAndClose.
		/// </summary>
		private bool TryGetModels(string categoryGuid, bool allCategories, DateTime since, out string response, out List<ElementsModel> models)
		{
			models = new List<ElementsModel>();
			if (ElementsAPI.GetModels(categoryGuid, allCategories, since, out response))
			{
				foreach (var token in JObject.Parse(response)[StringTable.Get(417301)])
				{
					
					var model = new ElementsModel();
					model.Load(token);
					models.Add(model);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same parsing as TryGetModels, for the category tree; each top-level token loads a
		/// category along with its children.
		/// </summary>
		private bool TryGetCategories(out string response, out List<ElementsCategory> categoryList)
		{
			categoryList = new List<ElementsCategory>();
			if (ElementsAPI.GetCategoriesTree(out response))
			{
				foreach (var token in JObject.Parse(response)[StringTable.Get(417301)])
				{
					
					var category = new ElementsCategory();
					category.Load(token);
					categoryList.Add(category);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Called from download and zip event threads, so it re-enters itself on the UI thread
		/// through Invoke. A value of -1 leaves the progress value unchanged, and empty text hides
		/// the progress text.
		/// </summary>
		private void SetProgress(int value, string text)
		{
			if (InvokeRequired)
			{
				Invoke(new SetProgressDelegate(SetProgress), new object[2] { value, text });
				return;
			}
			if (value > -1)
			{
				circularProgress.Value = value;
			}
			if (!string.IsNullOrEmpty(text))
			{
				circularProgress.ProgressTextVisible = true;
				circularProgress.Text = text;
				return;
			}
			circularProgress.ProgressTextVisible = false;
		}

		private void SetProgressVisible(bool visible)
		{
			if (InvokeRequired)
			{
				Invoke(new SetBoolDelegate(SetProgressVisible), new object[1] { visible });
				return;
			}
			circularProgress.Visible = visible;
		}

		/// <summary>
		/// Reads the last successful update time from the current-user registry. With no stored
		/// value, since stays at DateTime.MinValue so every model is requested; an unparsable value
		/// falls back to a fixed early date.
		/// </summary>
		private void UpdateWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			var responseStatus = new ResponseStatus();
			var since = DateTime.MinValue;
			var lastUpdate = Register.LoadOnCu(StringTable.Get(417668));
			if (!string.IsNullOrEmpty(lastUpdate))
			{
				var parsed = DateTime.TryParse(lastUpdate, out var parsedDate);
				since = parsed ? parsedDate : new DateTime(2015, 1, 1);
			}
			if (!TryGetModels(string.Empty, true, since, out var response, out var models))
			{
				responseStatus.Error = ResponseStatus.ErrorType.NetworkError;
				responseStatus.Response = response;
				responseStatus.Succes = false;
			}
			else
			{
				// Success means there is something to download: either models changed since the
				// stored time or the preview cache is empty. False with no error type means
				// nothing needs downloading.
				responseStatus.Succes = models.Any() || IsPreviewCacheEmpty();
			}
			e.Result = responseStatus;
		}

		/// <summary>
		/// On success, asks for a previews link, rewrites part of the URL and downloads a zip to a
		/// temp path. Handlers are attached to the static NetUtils events before the download
		/// starts, and each outcome handler detaches them. Any exception while parsing falls back
		/// to showing the tiles with a count of 0.
		/// </summary>
		private void UpdateWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (!(e.Result is ResponseStatus))
			{
				return;
			}
			var status = e.Result as ResponseStatus;
			if (status.Succes)
			{
				var linkReceived = ElementsAPI.GetPreviewsLink(out var response);
				try
				{
					var jObject = JObject.Parse(response);
					if (jObject[StringTable.Get(417699)].ToString().ToLower() != StringTable.Get(417712))
					{
						status.Error = ResponseStatus.ErrorType.NetworkError;
						status.Succes = false;
					}
					else
					{
						var url = jObject[StringTable.Get(417301)][StringTable.Get(48934)].ToString().Replace(StringTable.Get(417717), StringTable.Get(417728));
						// GetTempFileName creates an empty file; ChangeExtension only changes the
						// path string, and the download is written to the new name.
						var zipPath = Path.GetTempFileName();
						zipPath = Path.ChangeExtension(zipPath, StringTable.Get(69486));
						NetUtils.OnProgressChanged += NetUtils_OnProgressChanged;
						NetUtils.OnError += NetUtils_OnError;
						NetUtils.OnDownloadCompleted += NetUtils_OnDownloadCompleted;
						SetProgressVisible(true);
						NetUtils.DownloadFile(url, zipPath);
					}
				}
				catch (Exception)
				{
					status.Error = ResponseStatus.ErrorType.NetworkError;
					status.Succes = false;
					SetControlVisible(circularProgress, false);
					SetControlVisible(statusLabel, false);
					SetInfoText(string.Format(Localize.s_0_Models_Ready_To_Customize, 0));
					SetControlVisible(itemPanel, true);
				}
				return;
			}
			// Both the nothing-to-update case and a failed model query end here: the total is
			// fetched and the tile panel shown, or the dialog closes with the server's error.
			if (ElementsAPI.GetTotalModelsInLibrary(out var totalResponse))
			{
				var result = -1;
				totalResponse = JObject.Parse(totalResponse)[StringTable.Get(417301)][StringTable.Get(417310)].ToString();
				if (int.TryParse(totalResponse, out var total))
				{
					result = total;
				}
				if (status.Succes)
				{
					var dateTime = DateTime.UtcNow;
					var text = string.Format(StringTable.Get(417737), dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
					var saved = Register.SaveOnCu(StringTable.Get(417668), text);
				}
				SetControlVisible(circularProgress, false);
				SetControlVisible(statusLabel, false);
				SetInfoText(string.Format(Localize.s_0_Models_Ready_To_Customize, result));
				SetControlVisible(itemPanel, true);
				return;
			}
			ShowErrorAndClose(totalResponse);
		}

		/// <summary>
		/// Detaches all three handlers so a later download does not call back into this form, then
		/// shows the tiles with a count of 0.
		/// </summary>
		private void NetUtils_OnError(object sender, DownloadingErrorEventArgs e)
		{
			NetUtils.OnProgressChanged -= NetUtils_OnProgressChanged;
			NetUtils.OnError -= NetUtils_OnError;
			NetUtils.OnDownloadCompleted -= NetUtils_OnDownloadCompleted;
			SetControlVisible(circularProgress, false);
			SetControlVisible(statusLabel, false);
			SetInfoText(string.Format(Localize.s_0_Models_Ready_To_Customize, 0));
			SetControlVisible(itemPanel, true);
		}

		/// <summary>
		/// Detaches the download handlers, attaches the zip handlers and starts extracting the
		/// downloaded archive into elementsFolder; the outcome arrives in ZipArchive_OnFinish.
		/// </summary>
		private void NetUtils_OnDownloadCompleted(object sender, DownloadCompletedEventArgs e)
		{
			NetUtils.OnProgressChanged -= NetUtils_OnProgressChanged;
			NetUtils.OnError -= NetUtils_OnError;
			NetUtils.OnDownloadCompleted -= NetUtils_OnDownloadCompleted;
			var responseStatus = new ResponseStatus();
			if (!System.IO.File.Exists(e.FilePath))
			{
				responseStatus.Error = ResponseStatus.ErrorType.Error;
				responseStatus.Succes = false;
			}
			if (!Directory.Exists(elementsFolder))
			{
				Directory.CreateDirectory(elementsFolder);
			}
			ZipArchive.OnProgressChanged += ZipArchive_OnProgressChanged;
			ZipArchive.OnFinish += ZipArchive_OnFinish;
			Thread.Sleep(20);
			responseStatus.Succes = Zip.ExtractZipAsync(e.FilePath, elementsFolder);
		}

		/// <summary>
		/// Maps extraction progress onto the last tenth of the bar: at 50 percent, 50 / 100 * 10 =
		/// 5, giving 95.
		/// </summary>
		private void ZipArchive_OnProgressChanged(object sender, ZipPorgressEventArgs e)
		{
			var extracted = e.Progress / 100.0 * 10.0;
			var progress = (int) (90.0 + extracted);
			SetProgress(progress, StringTable.Get(417784));
		}

		/// <summary>
		/// Detaches the zip handlers and deletes the archive. On success the current UTC time is
		/// stored as year, month, day, hour, minute and second in the registry, and
		/// UpdateWorker_DoWork parses it back with DateTime.TryParse on the next check.
		/// </summary>
		private void ZipArchive_OnFinish(object sender, ZipOnFinishEventArgs e)
		{
			ZipArchive.OnProgressChanged -= ZipArchive_OnProgressChanged;
			ZipArchive.OnFinish -= ZipArchive_OnFinish;
			var status = e.Status;
			if (e.FilePath != null)
			{
				if (System.IO.File.Exists(e.FilePath))
				{
					System.IO.File.Delete(e.FilePath);
				}
			}
			if (status.Succes || status.Error == ResponseStatus.ErrorType.Error)
			{
				if (ElementsAPI.GetTotalModelsInLibrary(out var totalResponse))
				{
					var result = -1;
					totalResponse = JObject.Parse(totalResponse)[StringTable.Get(417301)][StringTable.Get(417310)].ToString();
					if (int.TryParse(totalResponse, out var total))
					{
						result = total;
					}
					if (status.Succes)
					{
						var dateTime = DateTime.UtcNow;
						var text = string.Format(StringTable.Get(417737), dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
						var saved = Register.SaveOnCu(StringTable.Get(417668), text);
					}
					SetControlVisible(circularProgress, false);
					SetControlVisible(statusLabel, false);
					SetInfoText(string.Format(Localize.s_0_Models_Ready_To_Customize, result));
					SetControlVisible(itemPanel, true);
				}
				else
				{
					ShowErrorAndClose(totalResponse);
				}
			}
			else
			{
				ShowErrorAndClose(status.Response);
			}
		}

		/// <summary>
		/// Marshals to the UI thread because the zip and download events may be raised on other
		/// threads.
		/// </summary>
		private void SetInfoText(string text)
		{
			if (InvokeRequired)
			{
				Invoke(new SetTextDelegate(SetInfoText), new object[1] { text });
				return;
			}
			infoLabel.Text = text;
		}

		/// <summary>
		/// Same Invoke pattern as SetInfoText, for any control's visibility.
		/// </summary>
		private void SetControlVisible(Control control, bool visible)
		{
			if (InvokeRequired)
			{
				Invoke(new SetControlVisibleDelegate(SetControlVisible), new object[2] { control, visible });
				return;
			}
			control.Visible = visible;
		}

		/// <summary>
		/// When the parser reports an account error the user is logged out. A returned URL turns
		/// the message into a Yes/No prompt, and Yes opens it only if it is an absolute http or
		/// https URL. The dialog then quits in every case.
		/// </summary>
		private void ShowErrorAndClose(string response)
		{
			if (WebResponseParser.ParseError(response, out var message, out var url))
			{
				MyIxvanorUser.Logout();
			}
			if (url != string.Empty)
			{
				if (MessageBox.Show(message, Localize.AplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
				{
					if (Uri.TryCreate(url, UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
					{
						var process = Process.Start(uri.AbsoluteUri);
					}
				}
			}
			else
			{
				var dialogResult = MessageBox.Show(message, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			ElementsDlg_OnQuit(this, null);
		}

		/// <summary>
		/// Ignored while the load worker is busy. Depth is decremented twice for depth 2 or 3
		/// because ShowReadResult increments it again when the parent reloads as a subcategory:
		/// from depth 2, 2 - 1 - 1 = 0, and the reload brings it back to 1 with the first-level
		/// guid. From depth 1 it drops to 0 and the root reloads without an increment.
		/// </summary>
		private void ElementsDlg_OnBack(object sender, EventArgs e)
		{
			if (loadWorker.IsBusy)
			{
				return;
			}
			toggleSelectorButton.Visible = false;
			if (selectorVisible)
			{
				ShowSelector(false);
			}
			if (categoryDepth < 2)
			{
				currentCategoryGuid = string.Empty;
				Title = defaultTitle;
				WindowType = CloudFormType.MinimizeAndClose;
			}
			else
			{
				selectorMode = previousSelectorMode;
				WindowType = CloudFormType.All;
				if (categoryDepth == 2)
				{
					Title = firstLevelTitle;
					currentCategoryGuid = firstLevelCategoryGuid;
				}
				if (categoryDepth == 3)
				{
					Title = secondLevelTitle;
					currentCategoryGuid = secondLevelCategoryGuid;
				}
				categoryDepth--;
			}
			categoryDepth--;
			
			itemContainer.SubItems.Clear();
			itemContainer.Refresh();
			itemPanel.Refresh();
			// No argument is passed, so going back does not refresh any category's update date.
			loadWorker.RunWorkerAsync();
		}

		private void ElementsDlg_OnQuit(object sender, EventArgs e)
		{
			Close();
			RhinoApp.SetFocusToMainWindow();
		}

		/// <summary>
		/// Restores the tile panel before minimizing so the dialog shows tiles when it is restored.
		/// </summary>
		private void MinimizeDialog(object sender, EventArgs e)
		{
			itemPanel.Visible = true;
			statusLabel.Visible = false;
			WindowState = FormWindowState.Minimized;
			RhinoApp.SetFocusToMainWindow();
		}

		/// <summary>
		/// Tile.Text holds the guid, Tag the model URL, and SelectorMode is non-empty only on
		/// category tiles. A category click appends its name to the title, saves the previous mode
		/// and reloads the tiles for that category.
		/// </summary>
		private void Tile_MouseDown(object sender, MouseEventArgs e)
		{
			if (!(sender is ElementsTile clickItem))
			{
				return;
			}
			if (!string.IsNullOrEmpty(clickItem.SelectorMode))
			{
				Title = Title + StringTable.Get(417803) + clickItem.Name;
				
				var tracked = ElementsAPI.TrackCategory(clickItem.Text, out var trackResponse);
				currentCategoryGuid = clickItem.Text;
				previousSelectorMode = selectorMode;
				selectorMode = clickItem.SelectorMode;
				WindowType = CloudFormType.MinimizeAndClose;
				
				itemContainer.SubItems.Clear();
				itemContainer.Refresh();
				itemPanel.Refresh();
				if (!loadWorker.IsBusy)
				{
					loadWorker.RunWorkerAsync(clickItem.Text);
				}
			}
			else
			{
				// Model path. The undo record is opened before the license check, and it is closed
				// on that early return as well as at the end.
				var undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sElements___Adding);
				
				var tracked = ElementsAPI.TrackModel(clickItem.Text, out var trackResponse);
				if (RhinoGoldPlugIn.ThePlugin.LicenseManager.Account.LicenseType != global::IXVANOR.License.Commercial && RhinoGoldPlugIn.ThePlugin.LicenseManager.Account.LicenseType != global::IXVANOR.License.Rental)
				{
					MessageBox.Show(Localize.sRhinoGold_Elements_is_only_available_in_Commercial_license, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
					return;
				}
				itemPanel.Visible = false;
				statusLabel.Text = Localize.sCreating_Model_;
				statusLabel.Visible = true;
				// URLs ending in either preset suffix go through the preset loader, which
				// minimizes the dialog in PresetLoader_OnFinish. After loading, the preset and its
				// companion file are deleted, and failures to delete are ignored.
				if (clickItem.Tag.ToString().EndsWith(StringTable.Get(252254)) || clickItem.Tag.ToString().EndsWith(StringTable.Get(417810)))
				{
					if (WebManager.Download(clickItem.Tag.ToString(), StringTable.Get(252254), out var program))
					{
						LoadPreset(program);
						try
						{
							System.IO.File.Delete(program);
						}
						catch
						{
						}
						try
						{
							System.IO.File.Delete(Path.ChangeExtension(program, StringTable.Get(417819)));
						}
						catch
						{
						}
					}
				}
				else if (WebManager.Download(clickItem.Tag.ToString(), StringTable.Get(69486), out var program))
				{
					// Any other URL is a zip, extracted into a folder next to the download; its
					// first matching file is imported into the active document.
					var text = Path.GetDirectoryName(program);
					
					text += StringTable.Get(252274);
					Zip.ExtractZip(program, text);
					var readOptions = new FileReadOptions
					{
						ImportMode = true
					};
					var files = Directory.GetFiles(text, StringTable.Get(69432));
					
					var objectEnumeratorSettings = new ObjectEnumeratorSettings
					{
						ActiveObjects = true,
						HiddenObjects = true,
					};
					// ToList takes a snapshot before the import, so objects already in the
					// document can be told apart from the imported ones in the lazily evaluated
					// list that follows.
					var list = RhinoDoc.ActiveDoc.Objects.GetObjectList(objectEnumeratorSettings).ToList();
					RhinoDoc.ReadFile(files[0], readOptions);
					
					var enumerable = RhinoDoc.ActiveDoc.Objects.GetObjectList(objectEnumeratorSettings);
					var elementsMetals = selectorElements.GetMaterial();
					var elementsGemMaterials = selectorElements.GetGemMaterialRing();
					// Unless the category guid contains the marker string, imported gem objects
					// get the selected gem material and every other imported object except pearls
					// gets the selected metal.
					if (!currentCategoryGuid.Contains(StringTable.Get(417826)))
					{
						RhinoGoldMaterial gemMaterial, metalMaterial;
						var gemMaterialIndex = ElementsConverters.GetGemMaterialIndex(elementsGemMaterials.ToString(), out gemMaterial);
						var metalMaterialIndex = ElementsConverters.GetMetalMaterialIndex(elementsMetals.ToString(), out metalMaterial);
						foreach (var current in enumerable)
						{
							if (list.Contains(current))
							{
								continue;
							}
							var attributes = current.Attributes.Duplicate();
							if (current is GemObject)
							{
								attributes.MaterialIndex = gemMaterialIndex;
								attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
								var modified = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(current.Id, attributes, true);
							}
							else if (!(current is PearlObject))
							{
								attributes.MaterialIndex = metalMaterialIndex;
								attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
								var modified = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(current.Id, attributes, true);
							}
						}
					}
					// Cleanup failures are ignored so an import that has already finished still
					// minimizes and redraws.
					try
					{
						Directory.Delete(text, true);
						System.IO.File.Delete(program);
					}
					catch
					{
					}
					MinimizeDialog(this, null);
					RhinoDoc.ActiveDoc.Views.Redraw();
				}
				RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
			}
		}

		/// <summary>
		/// Re-enters on the UI thread when needed, since it builds controls. Only model tiles,
		/// which have an empty selector mode, get a super tooltip showing the low-resolution
		/// preview.
		/// </summary>
		private void AddTile(string name, string guid, Image previewImage, string modelUrl, string tileSelectorMode, bool newArrival, Image preview)
		{
			if (InvokeRequired)
			{
				Invoke(new AddTileDelegate(AddTile), new object[7] { name, guid, previewImage, modelUrl, tileSelectorMode, newArrival, preview });
				return;
			}
			if (newArrival)
			{
				previewImage = ElementsHelper.OverlayImage((Bitmap)previewImage, newBadge);
			}
			var tile = new ElementsTile(name, name);
			tile.Text = guid;
			tile.TileSize = new Size(180, 180);
			tile.TitleText = name;
			tile.TitleTextAlignment = ContentAlignment.BottomCenter;
			tile.Image = previewImage;
			tile.Tag = modelUrl;
			tile.SelectorMode = tileSelectorMode;
			tile.ImageIndent = new Point(0, 0);
			tile.TileColor = eMetroTileColor.Azure;
			tile.TitleTextColor = Color.Black;
			
			if (string.IsNullOrEmpty(tile.SelectorMode))
			{
				var superTooltipInfo = new SuperTooltipInfo();
				superTooltipInfo.BodyImage = preview;
				var superTooltip = new SuperTooltip();
				superTooltip.SetSuperTooltip(tile, superTooltipInfo);
				superTooltip.TooltipDuration = 3;
			}
			itemContainer.SubItems.Add(tile);
			tile.MouseDown += Tile_MouseDown;
			itemPanel.Refresh();
		}

		/// <summary>
		/// When the selector is enabled, its region, size, bottom profile, metal, gem material,
		/// cut, gem size and word are passed to the loader before loading. The finish handler is
		/// attached before LoadPresetInDocument so the result is received.
		/// </summary>
		private void LoadPreset(string presetPath)
		{
			var basePreset = BasePreset.LoadPresetV2(presetPath);
			presetLoader = new PresetLoader(basePreset, RhinoDoc.ActiveDoc);
			if (selectorElements.Enabled)
			{
				var ringRegion = selectorElements.GetRegion();
				var text = selectorElements.GetSize();
				var bottomProfileValue = ElementsConverters.BottomProfileToValue(selectorElements.GetBottomProfile());
				var elementsMetals = selectorElements.GetMaterial();
				var elementsGemMaterials = selectorElements.GetGemMaterialRing();
				var elementsGemCuts = selectorElements.GemCut;
				var gemSize = selectorElements.GemSize;
				var word = selectorElements.Word;
				presetLoader.SetInfo(ringRegion, text, bottomProfileValue, elementsMetals, elementsGemMaterials, elementsGemCuts, gemSize, word);
			}
			presetLoader.OnFinish += PresetLoader_OnFinish;
			presetLoader.LoadPresetInDocument();
		}

		/// <summary>
		/// On success the dialog minimizes and the views redraw; otherwise the tiles return and the
		/// loader's error is shown. The loader is released in both cases.
		/// </summary>
		private void PresetLoader_OnFinish(object sender, PresetLoader.FinishArgs e)
		{
			if (e.ObjectsInserted)
			{
				MinimizeDialog(this, null);
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
			else
			{
				
				itemPanel.Visible = true;
				statusLabel.Visible = false;
				var dialogResult = MessageBox.Show(e.Error, Localize.sRhinoGold, MessageBoxButtons.OK);
			}
			presetLoader.Release();
		}

		/// <summary>
		/// NetUtils and ZipArchive events are reached through their type names, so the handlers are
		/// detached here to stop them holding and calling this form after it closes; removing a
		/// handler that is not attached has no effect.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				NetUtils.OnProgressChanged -= NetUtils_OnProgressChanged;
				NetUtils.OnError -= NetUtils_OnError;
				NetUtils.OnDownloadCompleted -= NetUtils_OnDownloadCompleted;
				ZipArchive.OnProgressChanged -= ZipArchive_OnProgressChanged;
				ZipArchive.OnFinish -= ZipArchive_OnFinish;
			}
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires both workers, the toggle button and the form's quit, back
		/// and load events.
		/// </summary>
		private void InitializeComponent()
		{
			var componentResourceManager = new ComponentResourceManager(typeof(ElementsDlg));
			loadWorker = new BackgroundWorker();
			metroTileMetals = new MetroTileItem();
			metroTileComponents = new MetroTileItem();
			colorComboBox = new ColorCombControl();
			infoLabel = new LabelX();
			itemPanel = new ItemPanel();
			itemContainer = new ItemContainer();
			spareItemContainer = new ItemContainer();
			selectorElements = new UserControlSelectorElements();
			updateWorker = new BackgroundWorker();
			circularProgress = new CircularProgress();
			statusLabel = new LabelX();
			toggleSelectorButton = new Button();
			var metroTileFrame = new MetroTileFrame();
			SuspendLayout();
			metroTileFrame.TileColor = eMetroTileColor.Default;
			metroTileFrame.TileStyle.CornerType = eCornerType.Square;
			
			loadWorker.DoWork += LoadWorker_DoWork;
			loadWorker.RunWorkerCompleted += LoadWorker_RunWorkerCompleted;
			metroTileMetals.Name = StringTable.Get(417837);
			metroTileMetals.SymbolColor = Color.Empty;
			metroTileMetals.TileColor = eMetroTileColor.Default;
			metroTileMetals.TileStyle.CornerType = eCornerType.Square;
			metroTileComponents.Name = StringTable.Get(417868);
			metroTileComponents.SymbolColor = Color.Empty;
			metroTileComponents.TileColor = eMetroTileColor.Default;
			metroTileComponents.TileStyle.CornerType = eCornerType.Square;
			colorComboBox.BackColor = Color.White;
			colorComboBox.ForeColor = Color.Black;
			colorComboBox.Location = new Point(20, 626);
			colorComboBox.Name = StringTable.Get(417897);
			colorComboBox.Size = new Size(240, 23);
			colorComboBox.TabIndex = 10;
			colorComboBox.Text = StringTable.Get(417897);
			infoLabel.Anchor = AnchorStyles.Top;
			infoLabel.BackColor = Color.White;
			infoLabel.BackgroundStyle.CornerType = eCornerType.Square;
			infoLabel.Font = new Font(StringTable.Get(250976), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			infoLabel.ForeColor = Color.DarkGray;
			infoLabel.Location = new Point(1054, 37);
			infoLabel.Name = StringTable.Get(417932);
			infoLabel.Size = new Size(195, 27);
			infoLabel.TabIndex = 13;
			infoLabel.Text = StringTable.Get(74165);
			infoLabel.TextAlignment = StringAlignment.Far;
			itemPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			itemPanel.AutoScroll = true;
			itemPanel.BackColor = Color.White;
			itemPanel.BackgroundStyle.CornerType = eCornerType.Square;
			itemPanel.ContainerControlProcessDialogKey = true;
			itemPanel.DragDropSupport = true;
			itemPanel.Font = new Font(StringTable.Get(250976), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			itemPanel.ForeColor = Color.Black;
			itemPanel.HorizontalItemAlignment = eHorizontalItemsAlignment.Center;
			itemPanel.Items.AddRange(new BaseItem[] { itemContainer });
			itemPanel.LicenseKey = StringTable.Get(69730);
			itemPanel.Location = new Point(33, 89);
			itemPanel.Name = StringTable.Get(417963);
			itemPanel.Size = new Size(1186, 584);
			itemPanel.Style = eDotNetBarStyle.Metro;
			itemPanel.TabIndex = 9;
			itemPanel.Text = StringTable.Get(417963);
			itemContainer.BackgroundStyle.CornerType = eCornerType.Square;
			itemContainer.ItemSpacing = 15;
			itemContainer.MinimumSize = new Size(1160, 570);
			itemContainer.MultiLine = true;
			itemContainer.Name = StringTable.Get(417984);
			itemContainer.ResizeItemsToFit = false;
			itemContainer.TitleStyle.CornerType = eCornerType.Square;
			spareItemContainer.BackgroundStyle.CornerType = eCornerType.Square;
			spareItemContainer.ItemSpacing = 15;
			spareItemContainer.MinimumSize = new Size(1155, 570);
			spareItemContainer.MultiLine = true;
			spareItemContainer.Name = StringTable.Get(65534);
			spareItemContainer.ResizeItemsToFit = false;
			spareItemContainer.TitleStyle.CornerType = eCornerType.Square;
			selectorElements.AllowGemByPresetOption = false;
			selectorElements.AllowScopeInRingOption = false;
			selectorElements.GemSize = 0.0;
			selectorElements.Location = new Point(1039, 89);
			selectorElements.Name = StringTable.Get(418011);
			selectorElements.ShowBottomProfile = true;
			selectorElements.ShowFingerSize = true;
			selectorElements.ShowGemCompounds = true;
			selectorElements.ShowGemCuts = true;
			selectorElements.ShowGemSize = true;
			selectorElements.ShowMetal = true;
			selectorElements.ShowSize = true;
			selectorElements.ShowText = true;
			selectorElements.Size = new Size(180, 600);
			selectorElements.TabIndex = 2;
			selectorElements.Visible = false;
			updateWorker.WorkerReportsProgress = true;
			updateWorker.DoWork += UpdateWorker_DoWork;
			updateWorker.RunWorkerCompleted += UpdateWorker_RunWorkerCompleted;
			circularProgress.BackgroundStyle.CornerType = eCornerType.Square;
			circularProgress.Font = new Font(StringTable.Get(51062), 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			circularProgress.Location = new Point(559, 294);
			circularProgress.Name = StringTable.Get(418054);
			circularProgress.ProgressBarType = eCircularProgressType.Donut;
			circularProgress.ProgressColor = Color.FromArgb(170, 68, 217);
			circularProgress.ProgressTextVisible = true;
			circularProgress.Size = new Size(119, 132);
			circularProgress.Style = eDotNetBarStyle.OfficeXP;
			circularProgress.TabIndex = 18;
			statusLabel.Anchor = AnchorStyles.Top;
			statusLabel.BackColor = Color.White;
			statusLabel.BackgroundStyle.CornerType = eCornerType.Square;
			statusLabel.Font = new Font(StringTable.Get(250976), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			statusLabel.ForeColor = Color.Black;
			statusLabel.Location = new Point(519, 432);
			statusLabel.Name = StringTable.Get(418089);
			statusLabel.Size = new Size(195, 27);
			statusLabel.TabIndex = 19;
			statusLabel.Text = StringTable.Get(418116);
			statusLabel.TextAlignment = StringAlignment.Center;
			toggleSelectorButton.BackgroundImage = Properties.Resources.ICO_ELEMENTS_OPEN;
			toggleSelectorButton.BackgroundImageLayout = ImageLayout.Center;
			toggleSelectorButton.FlatStyle = FlatStyle.Flat;
			toggleSelectorButton.ForeColor = Color.Transparent;
			toggleSelectorButton.Location = new Point(1229, 300);
			toggleSelectorButton.Name = StringTable.Get(418157);
			toggleSelectorButton.Size = new Size(27, 80);
			toggleSelectorButton.TabIndex = 20;
			toggleSelectorButton.UseVisualStyleBackColor = true;
			toggleSelectorButton.Click += ToggleSelectorButton_Click;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImage = Properties.Resources.elements_bg;
			ClientSize = new Size(1261, 704);
			Controls.Add(toggleSelectorButton);
			Controls.Add(selectorElements);
			Controls.Add(statusLabel);
			Controls.Add(circularProgress);
			Controls.Add(itemPanel);
			Controls.Add(colorComboBox);
			Controls.Add(infoLabel);
			DoubleBuffered = true;
			Icon = (Icon) componentResourceManager.GetObject(StringTable.Get(75882));
			Name = StringTable.Get(418190);
			StartPosition = FormStartPosition.CenterScreen;
			Text = StringTable.Get(418213);
			TitleFont = new Font(StringTable.Get(250976), 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			WindowType = CloudFormType.Close;
			OnQuit += ElementsDlg_OnQuit;
			OnBack += ElementsDlg_OnBack;
			Load += ElementsDlg_Load;
			Controls.SetChildIndex(infoLabel, 0);
			Controls.SetChildIndex(colorComboBox, 0);
			Controls.SetChildIndex(itemPanel, 0);
			Controls.SetChildIndex(circularProgress, 0);
			Controls.SetChildIndex(statusLabel, 0);
			Controls.SetChildIndex(selectorElements, 0);
			Controls.SetChildIndex(toggleSelectorButton, 0);
			ResumeLayout(false);
		}

		/// <summary>
		/// Maps download progress onto the first 90 percent of the bar, rounded up: 33 percent
		/// gives ceiling(29.7) = 30. The speed text is shown inside the bar.
		/// </summary>
		private void NetUtils_OnProgressChanged(object sender, DownloadingProgressEventArgs e)
		{
			var progress = (int) Math.Ceiling(e.CurrentPercentage / 100.0 * 90.0);
			SetProgress(progress, e.CurrentSpeed);
		}
		
		/// <summary>
		/// Delegate types used by the Invoke calls that re-run these methods on the UI thread.
		/// </summary>
		private delegate void SetControlVisibleDelegate(Control ctrl, bool v);

		private delegate void SetBoolDelegate(bool b);

		private delegate void SetTextDelegate(string str);

		private delegate void SetProgressDelegate(int i, string s);

		private delegate void AddTileDelegate(string name, string guid, Image previewImage, string modelUrl, string selectorMode, bool newArrival, Image preview);
	}
}
