/*
 * Keeps one tab per tracked clay object, and each tab hosts a SymmetryPanel for that object. Tabs
 * come from ShowObjectTab, or from document events while the AutoSymmetry option is on. They go
 * away when their object is deleted or comes back as a ClayMesh. Four static RhinoDoc events feed
 * the handlers, and replacePending carries state from a replace event to the delete and add events
 * after it. An object's label number stays in objectNumbers after its tab closes, so a reopened
 * tab keeps that number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.DocObjects;
using Rhino.UI;
using Utils;
using TabControl = DevComponents.DotNetBar.TabControl;

namespace ClayTools
{
	public class ObjectTabsPanel : ClayDialogPanel
	{
		private int objectCounter;

		/// <summary>
		/// Maps each object Guid that was ever given a tab to its label number. Entries are never
		/// removed, so undelete and ShowObjectTab can rebuild a tab under its old number.
		/// </summary>
		private Dictionary<Guid, int> objectNumbers;

		/// <summary>
		/// Set by a replace event while AutoSymmetry is on. While it is set, OnDeleteRhinoObject
		/// leaves tabs alone, and the next qualifying add or any undelete clears it.
		/// </summary>
		private bool replacePending;

		private IContainer components;

		private TabControl objectTabs;

		/// <summary>
		/// Document events are hooked here and unhooked only in Dispose. The message panel stays
		/// hidden until the first tab is created.
		/// </summary>
		public ObjectTabsPanel()
		{
			this.InitializeComponent();
			this.HookDocumentEvents(true);
			base.helpTopic = StringResolver.ReadString(3574);
			this.objectNumbers = new Dictionary<Guid, int>();
			this.SetTitle(Localize.sSymmetry);
			this.ApplyStyle();
			this.messagePanel.Visible = false;
		}

		private void ApplyStyle()
		{
			ExtensionStyles.SetStyleColor((Control)this.objectTabs);
		}

		/// <summary>
		/// Closes the host panel only when no tab remains, and the apply flag is not read.
		/// </summary>
		public override void ClosePanel(bool apply)
		{
			if (this.objectTabs.Tabs.Count == 0)
			{
				Panels.ClosePanel(new Guid(StringResolver.ReadString(3366)));
			}
		}

		/// <summary>
		/// The search leaves tabIndex equal to the tab count when the object has no tab. The new
		/// tab is then appended at exactly that index, so the final selection picks it: with two
		/// tabs, the search stops at 2 and the new tab becomes index 2.
		/// </summary>
		public void ShowObjectTab(Guid objectId)
		{
			int tabIndex;
			for (tabIndex = 0; tabIndex < this.objectTabs.Tabs.Count && !(objectId == (Guid)this.objectTabs.Tabs[tabIndex].Tag); tabIndex++)
			{
			}
			if (tabIndex >= this.objectTabs.Tabs.Count)
			{
				if (this.objectNumbers.ContainsKey(objectId))
				{
					this.CreateTab(objectId);
				}
				else
				{
					this.AddObjectTab(objectId);
				}
			}
			this.objectTabs.SelectedTabIndex = tabIndex;
		}

		/// <summary>
		/// Dictionary.Add throws on a Guid it already holds, so callers check objectNumbers first.
		/// </summary>
		private void AddObjectTab(Guid objectId)
		{
			this.objectNumbers.Add(objectId, ++this.objectCounter);
			this.CreateTab(objectId);
		}

		/// <summary>
		/// Opens the host panel if it is hidden, then appends a tab whose Tag holds the object
		/// Guid, which FindTabIndex later matches against.
		/// </summary>
		private void CreateTab(Guid objectId)
		{
			Guid panelId = new Guid(StringResolver.ReadString(3366));
			if (!Panels.IsPanelVisible(panelId))
			{
				Panels.OpenPanel(panelId);
			}
			SymmetryPanel symmetryPanel = new SymmetryPanel(objectId);
			symmetryPanel.SymmetryChanged += new EventHandler(this.OnSymmetryChanged);
			symmetryPanel.Dock = DockStyle.Fill;
			this.objectCounter++;
			TabItem tab = new TabItem();
			tab.Text = Localize.sSymmetry + string.Format(StringResolver.ReadString(3439), this.objectNumbers[objectId]);
			tab.AttachedControl = symmetryPanel;
			tab.Visible = true;
			tab.Tag = objectId;
			this.objectTabs.Tabs.Add(tab);
			this.messagePanel.Visible = true;
		}

		/// <summary>
		/// FindTabIndex returns the tab count as its not-found value, so a tab is created only for
		/// an object that has none.
		/// </summary>
		private void EnsureTab(Guid objectId)
		{
			if (this.FindTabIndex(objectId) == this.objectTabs.Tabs.Count)
			{
				this.CreateTab(objectId);
			}
		}

		/// <summary>
		/// Removal works with fresh delegate instances because delegates to the same instance
		/// method compare equal.
		/// </summary>
		private void HookDocumentEvents(bool attach)
		{
			if (attach)
			{
				Rhino.RhinoDoc.UndeleteRhinoObject += new EventHandler<RhinoObjectEventArgs>(OnUndeleteRhinoObject);
				Rhino.RhinoDoc.ReplaceRhinoObject += new EventHandler<RhinoReplaceObjectEventArgs>(OnReplaceRhinoObject);
				Rhino.RhinoDoc.AddRhinoObject += new EventHandler<RhinoObjectEventArgs>(OnAddRhinoObject);
				Rhino.RhinoDoc.DeleteRhinoObject += new EventHandler<RhinoObjectEventArgs>(OnDeleteRhinoObject);
			}
			else
			{
				Rhino.RhinoDoc.UndeleteRhinoObject -= new EventHandler<RhinoObjectEventArgs>(OnUndeleteRhinoObject);
				Rhino.RhinoDoc.ReplaceRhinoObject -= new EventHandler<RhinoReplaceObjectEventArgs>(OnReplaceRhinoObject);
				Rhino.RhinoDoc.AddRhinoObject -= new EventHandler<RhinoObjectEventArgs>(OnAddRhinoObject);
				Rhino.RhinoDoc.DeleteRhinoObject -= new EventHandler<RhinoObjectEventArgs>(OnDeleteRhinoObject);
			}
		}

		/// <summary>
		/// A null sender detaches the document handlers, and any non-null sender attaches them
		/// again.
		/// </summary>
		private void OnSymmetryChanged(object sender, EventArgs e)
		{
			this.HookDocumentEvents(sender != null);
		}

		/// <summary>
		/// Bakes only the selected tab's symmetry, and a tab without a SymmetryPanel is skipped.
		/// </summary>
		private void OnOkClick(object sender, EventArgs e)
		{
			if (this.objectTabs == null || this.objectTabs.Tabs.Count == 0)
			{
				return;
			}
			int tabIndex = this.objectTabs.Tabs.IndexOf(this.objectTabs.SelectedTab);
			if (this.objectTabs.Tabs[tabIndex].AttachedControl is SymmetryPanel)
			{
				(this.objectTabs.Tabs[tabIndex].AttachedControl as SymmetryPanel).BakeSymmetry();
			}
		}

		private void OnCancelClick(object sender, EventArgs e)
		{
			if (this.objectTabs == null || this.objectTabs.Tabs.Count == 0)
			{
				return;
			}
			if (this.objectTabs.Tabs.Count != 0)
			{
				TabItem selectedTab = this.objectTabs.SelectedTab;
				this.replacePending = false;
				// Rebuilds the selected object from its clay geometry and replaces it inside one
				// undo record. The replace passes through the document event handlers, which may
				// remove this tab, so the count check afterwards closes the panel once none
				// remain.
				SubdivisionMeshObject meshObject = Rhino.RhinoDoc.ActiveDoc.Objects.Find((Guid)selectedTab.Tag) as SubdivisionMeshObject;
				if (meshObject != null)
				{
					uint undoRecord = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sSymmetry);
					SubdivisionMeshObject newObject = ClayConverter.CreateClayObject(meshObject.ClayGeometry, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, null, true);
					Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef((Guid)selectedTab.Tag), (RhinoObject)newObject);
					Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
					if (this.objectTabs.Tabs.Count == 0)
					{
						this.ClosePanel(false);
					}
				}
				Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}

		/// <summary>
		/// Acts only on an add that follows a replace. A SymmetricClayObject gets a tab, with a new
		/// or reused number, while a known ClayMesh loses its tab.
		/// </summary>
		private void OnAddRhinoObject(object sender, RhinoObjectEventArgs e)
		{
			if (ClayooPlugIn.Session.Options.AutoSymmetry && this.replacePending)
			{
				this.replacePending = false;
				if (e.TheObject is SymmetricClayObject)
				{
					if (!this.objectNumbers.ContainsKey(e.ObjectId))
					{
						this.AddObjectTab(e.ObjectId);
					}
					else
					{
						this.EnsureTab(e.ObjectId);
					}
				}
				else if (e.TheObject is ClayMesh && this.objectNumbers.ContainsKey(e.ObjectId))
				{
					this.RemoveObjectTab(e);
				}
			}
		}

		private void OnReplaceRhinoObject(object sender, RhinoReplaceObjectEventArgs e)
		{
			if (ClayooPlugIn.Session.Options.AutoSymmetry)
			{
				this.replacePending = true;
			}
		}

		/// <summary>
		/// Handles known objects only. A restored SymmetricClayObject refreshes its panel's
		/// symmetry or gets its tab back, and any other restored object loses its tab without the
		/// panel closing.
		/// </summary>
		private void OnUndeleteRhinoObject(object sender, RhinoObjectEventArgs e)
		{
			if (!ClayooPlugIn.Session.Options.AutoSymmetry)
			{
				return;
			}
			this.replacePending = false;
			if (!this.objectNumbers.ContainsKey(e.ObjectId))
			{
				return;
			}
			int tabIndex = this.FindTabIndex(e.ObjectId);
			if (tabIndex != this.objectTabs.Tabs.Count)
			{
				if (e.TheObject is SymmetricClayObject)
				{
					SymmetricClayObject clayObject = e.TheObject as SymmetricClayObject;
					SymmetryPanel symmetryPanel = this.objectTabs.Tabs[tabIndex].AttachedControl as SymmetryPanel;
					if (symmetryPanel == null)
					{
						return;
					}
					symmetryPanel.SetSymmetryInfo(clayObject.Symmetry);
				}
				else
				{
					this.objectTabs.Tabs.RemoveAt(tabIndex);
				}
			}
			else if (e.TheObject is SymmetricClayObject)
			{
				this.EnsureTab(e.ObjectId);
			}
		}

		/// <summary>
		/// A pending replace suppresses removal, so the later add event decides the tab's fate
		/// instead.
		/// </summary>
		private void OnDeleteRhinoObject(object sender, RhinoObjectEventArgs e)
		{
			if (ClayooPlugIn.Session.Options.AutoSymmetry && !this.replacePending && this.objectNumbers.ContainsKey(e.ObjectId))
			{
				this.RemoveObjectTab(e);
			}
		}

		/// <summary>
		/// Keeps the objectNumbers entry. Removing the last tab also hides the message panel and
		/// closes the host panel.
		/// </summary>
		private void RemoveObjectTab(RhinoObjectEventArgs e)
		{
			int tabIndex = this.FindTabIndex(e.ObjectId);
			if (tabIndex >= this.objectTabs.Tabs.Count)
			{
				return;
			}
			this.objectTabs.Tabs.RemoveAt(tabIndex);
			if (this.objectTabs.Tabs.Count == 0)
			{
				this.messagePanel.Visible = false;
				this.ClosePanel(false);
			}
		}

		/// <summary>
		/// Returns the tab count when no Tag matches. The Guid cast relies on every tab having been
		/// built by CreateTab.
		/// </summary>
		private int FindTabIndex(Guid objectId)
		{
			int i;
			for (i = 0; i < this.objectTabs.Tabs.Count && objectId != (Guid)this.objectTabs.Tabs[i].Tag; i++)
			{
			}
			return i;
		}

		/// <summary>
		/// Unhooking the static document events stops a disposed panel from reacting to document
		/// changes and from staying referenced by them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.HookDocumentEvents(false);
			}
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Places objectTabs inside messagePanel, wires the OK and Cancel buttons to OnOkClick and
		/// OnCancelClick, and sets sizes and styles of the inherited panels.
		/// </summary>
		private void InitializeComponent()
		{
			this.objectTabs = new TabControl();
			this.messagePanel.SuspendLayout();
			this.optionsPanel.SuspendLayout();
			this.buttonPanel.SuspendLayout();
			((ISupportInitialize)this.objectTabs).BeginInit();
			this.SuspendLayout();
			((Control)this.titlePanel).Size = new Size(1169, 19);
			this.titlePanel.Style.Alignment = StringAlignment.Center;
			this.titlePanel.Style.BackColor1.Color = Color.FromArgb(227, 239, 255);
			this.titlePanel.Style.BackColor2.Color = SystemColors.ActiveCaptionText;
			this.titlePanel.Style.Border = eBorderType.SingleLine;
			this.titlePanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.ItemPressedBorder;
			this.titlePanel.Style.ForeColor.Color = Color.White;
			this.titlePanel.Style.GradientAngle = 90;
			this.messagePanel.BackColor = Color.Transparent;
			this.messagePanel.Controls.Add(this.objectTabs);
			this.messagePanel.Size = new Size(1159, 175);
			this.optionsPanel.BackColor = Color.Transparent;
			this.optionsPanel.Dock = DockStyle.Fill;
			this.optionsPanel.Size = new Size(1169, 628);
			this.buttonPanel.Dock = DockStyle.None;
			this.buttonPanel.Location = new Point(3, 174);
			this.buttonPanel.Size = new Size(128, 40);
			((Control)this.cancelButton).Click += OnCancelClick;
			((Control)this.okButton).Click += OnOkClick;
			this.objectTabs.BackColor = Color.Transparent;
			this.objectTabs.CanReorderTabs = true;
			this.objectTabs.Dock = DockStyle.Top;
			this.objectTabs.ForeColor = Color.Transparent;
			this.objectTabs.Location = new Point(5, 5);
			this.objectTabs.Name = StringResolver.ReadString(3446);
			this.objectTabs.SelectedTabFont = new Font(StringResolver.ReadString(3471), 8.25f, FontStyle.Bold);
			this.objectTabs.SelectedTabIndex = 0;
			this.objectTabs.Size = new Size(1149, 165);
			this.objectTabs.Style = (eTabStripStyle)10;
			this.objectTabs.TabIndex = 8;
			this.objectTabs.TabLayoutType = (eTabLayoutType)1;
			this.objectTabs.Text = StringResolver.ReadString(3512);
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.Transparent;
			this.Name = StringResolver.ReadString(3535);
			this.Size = new Size(1169, 647);
			this.Controls.SetChildIndex((Control)this.titlePanel, 0);
			this.Controls.SetChildIndex((Control)this.optionsPanel, 0);
			this.messagePanel.ResumeLayout(false);
			this.optionsPanel.ResumeLayout(false);
			this.optionsPanel.PerformLayout();
			this.buttonPanel.ResumeLayout(false);
			((ISupportInitialize)this.objectTabs).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
