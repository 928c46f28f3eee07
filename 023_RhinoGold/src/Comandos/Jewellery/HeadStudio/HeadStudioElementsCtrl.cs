/*
 * Builds jewellery heads from presets around gems and previews them in the Rhino viewports before
 * they are committed. Tabs 0 and 1 work from the preset list and the current gem selection. Tab 2
 * hands editing to an embedded HeadStudioCtrl. Three pieces of state pass between the tabs when
 * they switch: the gem list m_gems, the built heads m_heads and the active preset
 * m_currentDrawingHead. Load hooks the display pipeline and the selection event. KillControl
 * unhooks them and then either lets the embedded control commit its result or adds the built heads
 * itself inside one undo record.
 */
using RhinoGold.UI.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino.DocObjects;
using EvroTra.Objects;
using EvroTra.Geometry.Head;
using EvroTra.Presets;
using DevComponents.DotNetBar;
using RhinoGold.UI.Forms;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Materials;
using Icons;


namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    public class HeadStudioElementsCtrl : RhinoGoldPresetsUserControl
    {
				#region Properties

        /// <summary>
        /// Preset whose Parameters shape every head built here; set by PresetClick, or taken from
        /// the embedded control when the user leaves the advanced tab.
        /// </summary>
        HeadPreset m_currentDrawingHead;

        /// <summary>
        /// True only when the control was built with a list of object ids; together with
        /// m_bClearSelection it decides how the first switch to the advanced tab behaves.
        /// </summary>
        bool m_bFromElements;
        bool m_bClearSelection;
				/// <summary>
				/// Rhino material-table index of the default gem material, or of the library's
				/// first gem material when no default is set; AddGemToDoc gives it to the gems it
				/// creates.
				/// </summary>
				int m_materialIndex;
				/// <summary>
				/// Gems the heads are built around. A gem whose id is Guid.Empty is not in the
				/// document and is only drawn as a preview.
				/// </summary>
				List<IGem> m_gems;
				/// <summary>
				/// Head objects built for preview but not yet in the document; null until
				/// UpdateHead or a switch away from the advanced tab builds them.
				/// </summary>
				List<HeadObject> m_heads;
				/// <summary>
				/// Id of the placeholder gem that UpdateHead adds when no gem is available; it is
				/// deleted when a new placeholder replaces it, or when the control closes without
				/// adding.
				/// </summary>
				Guid m_DisplayPointId;
        HeadStudioCtrl headStudioControl;
				private System.ComponentModel.IContainer components = null;
				#endregion

				#region Constructor
				public HeadStudioElementsCtrl()
					: base(RGLocalization.Common.comHeadStudio)
				{
					// Must run before anything else in the constructor, because it creates
					// headStudioControl, which the rest of the control uses.
					init_controls();

					m_bFromElements = false;
					m_bClearSelection = false;
					m_gems = new List<IGem>();

					// Preview and redo buttons are hidden; undo forwards to the embedded control
					// and save stores the advanced tab's preset.
					SetElementsFolder(StringTable2.ReadString(40371));
					ButtonPreview.Visible = false;
					undoButton.Visible = true;
					redoButton.Visible = false;
					buttonXSave.Visible = true;

					setTopic();

					RhinoGoldMaterial defaultMat = (EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial != null) ? EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial : 
						EvroTra.Kernel.LibraryMaterial.GetFirstGemMaterial();
					// The second argument is passed to the library lookup as given; the resulting
					// index is only used when AddGemToDoc creates a gem.
					m_materialIndex = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(defaultMat, true);
				}

				/// <summary>
				/// Chains to the default constructor so the embedded control exists, then hands it
				/// the external objects and opens the advanced tab (index 2).
				/// </summary>
				public HeadStudioElementsCtrl(List<Guid> ids)
					: this()
				{
					m_bFromElements=true;
					// With m_bFromElements true and this false, the first switch to the advanced
					// tab calls ResumeEditing instead of re-seeding the embedded control.
					m_bClearSelection = false;
					headStudioControl.SetExternalObjects(ids);
					tabControl.SelectedTabIndex = 2;
				}
				#endregion

				#region Overrides
				#region KillControl

        /// <summary>
        /// Event handlers are removed first, so no redraw or selection callback can reach this
        /// control while it is being torn down.
        /// </summary>
        public override void KillControl(bool addToDoc=true)
				{
					#region unsuscribe events

					Rhino.Display.DisplayPipeline.PostDrawObjects -= new EventHandler<Rhino.Display.DrawEventArgs>(DisplayPipeline_PostDrawObjects);
					Rhino.RhinoDoc.SelectObjects -= new EventHandler<RhinoObjectSelectionEventArgs>(RhinoDoc_SelectObjects);
					Rhino.Display.DisplayPipeline.CalculateBoundingBox -= new EventHandler<Rhino.Display.CalculateBoundingBoxEventArgs>(DisplayPipeline_CalculateBoundingBox);

					headStudioControl.EnableEvent(false);
					#endregion
					// If the embedded control holds a preset, it does the commit. Outside the
					// advanced tab it is first given the gems and preset shown here, so it commits
					// what the user sees.
					var currentPreset = headStudioControl.GetCurrentPreset();

					if(currentPreset!=null)
					{
						if (tabControl.SelectedTab != tabItemAdvanced)
						{
							headStudioControl.SetControlInfo(m_gems, m_currentDrawingHead);
						}
						headStudioControl.KillControl(m_gems, addToDoc);
					}
					else
					{
						// Without a preset in the embedded control, heads built on the preset tabs
						// are added here, and only when adding was requested and heads exist; a
						// single undo record covers all of them.
						if(addToDoc && m_heads!=null)
						{
							var record = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sHeadStudio);

							// "fake empty" gem
							if (m_gems.Count == 1 && m_gems[0].GetId() == Guid.Empty)
							{
								// The lone preview gem is added first so it gets a real id. The
								// first head is then re-parented to that id with NewMother before
								// the head is added.
								ObjectAttributes gemAttr = EvroTra.Kernel.LibraryMaterial.GetDefaultMaterialObjectAttributes(Rhino.RhinoDoc.ActiveDoc, RhinoGoldMaterialType.Gem);
							
								Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(m_gems[0] as GemObject);
								bool rc = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(m_gems[0].GetId(), gemAttr, true);

								ObjectAttributes headAttr = EvroTra.Kernel.LibraryMaterial.GetDefaultMaterialObjectAttributes(Rhino.RhinoDoc.ActiveDoc, RhinoGoldMaterialType.Metal);
								if (m_heads.Count > 0)
								{
									m_heads[0].NewMother(m_gems[0].GetId());
									Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(m_heads[0]);
									rc = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(m_heads[0], headAttr, true);
								}

							}else
							{
								// In this branch the gems are left as they are and only the heads
								// are added, each with the default metal attributes.
								ObjectAttributes headAttr = EvroTra.Kernel.LibraryMaterial.GetDefaultMaterialObjectAttributes(Rhino.RhinoDoc.ActiveDoc, RhinoGoldMaterialType.Metal);
								foreach (var h in m_heads)
								{
                    Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(h);
                    Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(h.Id, headAttr, true);
								}
							}

							Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(record);
						}
						else if (tabControl.SelectedTab == tabItemAdvanced)
						{
							// Advanced tab with no preset: the embedded control cleans up without
							// adding anything.
							headStudioControl.KillControl(m_gems, false);
						}
					}

					// When closing without adding, the placeholder gem is removed only in
					// from-elements mode.
					if (!addToDoc && headStudioControl.FromElements && m_DisplayPointId != Guid.Empty)
						Rhino.RhinoDoc.ActiveDoc.Objects.Delete(m_DisplayPointId, true);

					base.KillControl(addToDoc);
				}
        #endregion
        #region PresetClick

        /// <summary>
        /// Loads the clicked preset from its file path and rebuilds the preview heads around the
        /// current gems.
        /// </summary>
        protected override void PresetClick()
        {
            m_currentDrawingHead = new HeadPreset(PresetPath);
						UpdateHead();
        }
        #endregion

				#region Dispose

				protected override void Dispose(bool disposing)
				{
					if (disposing && components != null)
					{
						components.Dispose();
					}
					base.Dispose(disposing);
				}
				#endregion

				#endregion

				#region Private Methods
				/// <summary>
				/// A gem with an empty id is added to the document on the current layer, with its
				/// material taken from m_materialIndex. Attributes are set after AddRhinoObject
				/// because ModifyAttributes looks the gem up by its id. The gem is appended to
				/// m_gems in every case.
				/// </summary>
				private void AddGemToDoc(GemObject gem)
				{
					if (gem.GetId() == Guid.Empty)
					{
						//Add Gem To Doc
						ObjectAttributes gemAttr = new ObjectAttributes();
						gemAttr.MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject;
						gemAttr.MaterialIndex = m_materialIndex;
						gemAttr.LayerIndex = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;
						Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gem);
						Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gem.GetId(), gemAttr, true);
					}

					m_gems.Add(gem);
				}
        #endregion
        #region UpdateHead

        /// <summary>
        /// Does nothing until a preset has been chosen. Each call replaces m_heads with a new list.
        /// </summary>
        private void UpdateHead()
        {
            if (m_currentDrawingHead == null)
                return;

						m_heads = new List<HeadObject>();

						// When the embedded control has no gems, or is already in from-elements
						// mode, its gems are reset to the IGem objects in the current selection.
						// FromElements is set so that later calls keep following the selection.
						if (!headStudioControl.MainIGem.IGems.Any() || headStudioControl.FromElements)
						{
							headStudioControl.FromElements = true;
							List<Guid> ids = new List<Guid>();

							List<Rhino.DocObjects.RhinoObject> objs = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
							foreach (var ro in objs)
							{
								if (ro is IGem)
									ids.Add(ro.Id);
							}

							headStudioControl.MainIGem.SetGemAndCabochonIDs(ids);
						}
						m_gems = headStudioControl.MainIGem.IGems;

						// With no gems, a placeholder gem is built from the preset's main gem
						// template, falling back to the default template when the name is not
						// found or the preset has none. It gets a unified size of 5.
						if (!m_gems.Any())
						{
							GemTemplate t;
							if(m_currentDrawingHead.MainGem != null)
							{
								if (!EvroTra.Kernel.LibraryGemTemplates.FindByName(m_currentDrawingHead.MainGem.GemTempName, out t))
									t = EvroTra.Kernel.LibraryGemTemplates.GetDefaultTemplate();
							}else
								t = EvroTra.Kernel.LibraryGemTemplates.GetDefaultTemplate();

							Gem g = new Gem(t);
							g.SetUnifiedSize(5);//Default Size
							GemObject gemObject = new GemObject(g);
							// Deletes the previous placeholder first, so at most one exists at a
							// time.
							if (m_DisplayPointId != Guid.Empty)
							{
								Rhino.RhinoDoc.ActiveDoc.Objects.Delete(m_DisplayPointId, true);
							}
							// AddGemToDoc also appends the new gem to m_gems, so the loop below
							// builds a head for it.
							AddGemToDoc(gemObject);
							m_DisplayPointId = gemObject.Id;

							headStudioControl.MainIGem.SetGemAndCabochonIDs(new List<Guid>() { gemObject.Id });
						}

						// One head per gem. A gem whose HeadGeometry yields a null brep gets no
						// head, and nothing reports it.
						foreach (IGem gem in m_gems)
            {
                HeadGeometry h = new HeadGeometry(m_currentDrawingHead.Parameters, gem);

                Rhino.Geometry.Brep brep = h.GetBrep();

                if (brep != null)
                {
                    HeadObject headObject = new HeadObject(brep, gem.GetId(), m_currentDrawingHead.Parameters);

                    headObject.Attributes = Rhino.RhinoDoc.ActiveDoc.CreateDefaultAttributes();

                    m_heads.Add(headObject);
                }
            }

            // Redraw so PostDrawObjects shows the rebuilt heads.
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
				#endregion
				#region Events
				#region Preset

				/// <summary>
				/// Saves only from the advanced tab. The file name comes from a format string and
				/// the preset's name, inside the elements folder. The list reloads even if no
				/// preset was returned.
				/// </summary>
				void buttonBtnSavePreset_Click(object sender, EventArgs e)
				{
					if (tabControl.SelectedTab == tabItemAdvanced)
					{
						HeadPreset preset = headStudioControl.SavePreset();
						if (preset != null)
						{
							string path = System.IO.Path.Combine(_elementsPresetsPath, string.Format(StringTable2.ReadString(189079), preset.Name));
							preset.SetPath(path);
							preset.Save();
						}
						LoadPresets();
					}
				}
				#endregion
				#region Advanced

				void buttonUndo_Click(object sender, EventArgs e)
				{
					headStudioControl.OnUndoClicked(sender, e);
				}

				void buttonHelp_Click(object sender, EventArgs e)
				{
					headStudioControl.OnHelpClicked(sender, e);
				}
				#endregion
				#region Display
				/// <summary>
				/// On the advanced tab the embedded control extends the box. Otherwise each preview
				/// head's box is included so the viewport does not clip it; a head that throws is
				/// skipped and the rest are still counted.
				/// </summary>
				void DisplayPipeline_CalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
				{
					if (tabControl.SelectedTabIndex == 2)
						headStudioControl.OnCalculateBoundingBox(sender, e);
					else {
						if (m_heads != null)
						{
							foreach (HeadObject headObject in m_heads)
							{
								try
								{
									e.IncludeBoundingBox(headObject.Geometry.GetBoundingBox(false));
								}
								catch { }
							}
						}
					}
				}

				/// <summary>
				/// On the advanced tab only the embedded control's preview and a lone gem not in
				/// the document are drawn; returning keeps the local heads from being drawn on top.
				/// </summary>
				void DisplayPipeline_PostDrawObjects(object sender, Rhino.Display.DrawEventArgs e)
				{
					if (tabControl.SelectedTabIndex == 2)
					{
						headStudioControl.DrawBrepPreview(e);
						if (m_gems != null && m_gems.Count == 1 && m_gems[0].GetId() == Guid.Empty)
							GeometryDrawer.DrawObjects((m_gems[0] as RhinoObject).Geometry, e, (EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial ?? EvroTra.Kernel.LibraryMaterial.GetFirstGemMaterial()).GetDisplayMaterial());
						return;
					}

					// Heads are drawn with the rendered-metal display material. Gems already in
					// the document are drawn by Rhino, so only gems with an empty id are drawn
					// here.
					if (m_heads != null)
                    {
						GeometryDrawer.DrawObjects(from head in m_heads
												  select head.BrepGeometry, e, EvroTra.RhinoGoldSettings.Settings.DisplayMaterialRenderedMetal);
                    }
					if (m_gems != null)
					{
						foreach (IGem gem in m_gems)
						{
							if (gem.GetId() == Guid.Empty)//Display alone gem
								GeometryDrawer.DrawObjects((gem as RhinoObject).Geometry, e, (EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial ?? EvroTra.Kernel.LibraryMaterial.GetFirstGemMaterial()).GetDisplayMaterial());
						}
					}
				}
        #endregion
        #region RhinoDoc
        /// <summary>
        /// The viewport and selection hooks are attached on Load, and m_gems starts as the selected
        /// IGem objects; KillControl removes the hooks.
        /// </summary>
        private void panelExOrganizer_Load(object sender, EventArgs e)
				{
					Rhino.Display.DisplayPipeline.PostDrawObjects += new EventHandler<Rhino.Display.DrawEventArgs>(DisplayPipeline_PostDrawObjects);
          Rhino.Display.DisplayPipeline.CalculateBoundingBox += new EventHandler<Rhino.Display.CalculateBoundingBoxEventArgs>(DisplayPipeline_CalculateBoundingBox);
					m_gems = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false,false).OfType<IGem>().ToList(); ;
					Rhino.RhinoDoc.SelectObjects += new EventHandler<RhinoObjectSelectionEventArgs>(RhinoDoc_SelectObjects);
				}
				
				void RhinoDoc_SelectObjects(object sender, RhinoObjectSelectionEventArgs e)
				{
					if(e.Selected)
					{
						// Only a selection that touches a gem rebuilds the heads. Deselection is
						// ignored.
						if(e.RhinoObjects.Any(o => o is IGem))
							UpdateHead();		
					}
				}
				#endregion
				/// <summary>
				/// Tabs 0 and 1 follow the document selection, and tab 2 hands control to the
				/// embedded control.
				/// </summary>
				void tabControlElements_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
				{
					if(tabControl.SelectedTabIndex==0 || tabControl.SelectedTabIndex==1)
					{
						headStudioControl.EnableEvent(false);

						// Removing before adding keeps exactly one selection subscription however
						// often these tabs are entered.
						Rhino.RhinoDoc.SelectObjects -= new EventHandler<RhinoObjectSelectionEventArgs>(RhinoDoc_SelectObjects);
						Rhino.RhinoDoc.SelectObjects += new EventHandler<RhinoObjectSelectionEventArgs>(RhinoDoc_SelectObjects);
						// Leaving the advanced tab pulls back its gems (kept unchanged when null)
						// and its preset, then rebuilds the heads the same way UpdateHead does,
						// without re-reading the selection.
						if(e.OldTab == tabItemAdvanced)
						{
							HeadPreset currentHead=headStudioControl.GetCurrentPreset();
							var gems = headStudioControl.GetGems();
							if(gems != null)
								m_gems = headStudioControl.GetGems();

							if(currentHead!=null)
							{
								m_currentDrawingHead = currentHead;

								m_heads = new List<HeadObject>();

								foreach (IGem gem in m_gems)
								{
									HeadGeometry h = new HeadGeometry(m_currentDrawingHead.Parameters, gem);

									Rhino.Geometry.Brep brep = h.GetBrep();

									if (brep != null)
									{
										HeadObject headObject = new HeadObject(brep, gem.GetId(), m_currentDrawingHead.Parameters);

										headObject.Attributes = Rhino.RhinoDoc.ActiveDoc.CreateDefaultAttributes();

										m_heads.Add(headObject);
									}
								}
							}
						}
						// The embedded control is disabled outside the advanced tab.
						headStudioControl.Enabled = false;
					}else
					{
						// The advanced tab stops following the selection.
						Rhino.RhinoDoc.SelectObjects -= new EventHandler<RhinoObjectSelectionEventArgs>(RhinoDoc_SelectObjects);
						headStudioControl.Enabled = true;
						// Normally the embedded control is re-seeded with the local gems and
						// preset. On the first entry after the ids constructor it resumes editing
						// the external objects instead, and m_bClearSelection makes later entries
						// re-seed.
						if (!m_bFromElements || m_bClearSelection)
						{
							headStudioControl.SetControlInfo( m_gems, m_currentDrawingHead);
						}
						else
						{
							headStudioControl.ResumeEditing();
							m_bClearSelection = true;
						}

						headStudioControl.EnableEvent(true);
					}

					// Redraw so the preview matches the newly selected tab.
					Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
				}

				private void setTopic()
				{
					SetTopic(RGLocalization.Localize.comHeadStudio);
				}
				#endregion

				#region Designer

				/// <summary>
				/// Creates the embedded control before layout starts, sizes the inherited controls
				/// and wires the button, tab and Load handlers; layout stays suspended until every
				/// change is made.
				/// </summary>
				private void init_controls()
				{
					headStudioControl = new HeadStudioCtrl();
					panel2.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
					tabControl.SuspendLayout();
					tabControlPanelElements.SuspendLayout();
					tabControlPanelAdvanced.SuspendLayout();
					this.SuspendLayout();
					// 
					// undoButton
					// 
					undoButton.Size = new System.Drawing.Size(30, 47);
					undoButton.Click += new EventHandler(buttonUndo_Click);
					// 
					// buttonXSave
					// 
					buttonXSave.Size = new System.Drawing.Size(36, 47);
					buttonXSave.Click += new EventHandler(buttonBtnSavePreset_Click);
					// 
					// panel2
					// 
					panel2.Location = new System.Drawing.Point(0, 537);
					panel2.Size = new System.Drawing.Size(1212, 47);
					// 
					// okButton
					// 
					okButton.Size = new System.Drawing.Size(30, 47);
					// 
					// cancelButton
					// 
					cancelButton.Size = new System.Drawing.Size(30, 47);
					// 
					// helpButton
					// 
					helpButton.Size = new System.Drawing.Size(30, 47);
					helpButton.Click += new EventHandler(buttonHelp_Click);
					// 
					// listViewElements
					// 
					listViewElements.Size = new System.Drawing.Size(1210, 475);
					// 
					// tabControl
					// 
					tabControl.SelectedTabIndex = 0;
					tabControl.Size = new System.Drawing.Size(1212, 518);
					tabControl.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(tabControlElements_SelectedTabChanged);
					// Each panel is moved to child index 0 in turn, so the advanced panel ends up
					// first in the z-order.
					tabControl.Controls.SetChildIndex(tabControlPanelPresets, 0);
					tabControl.Controls.SetChildIndex(tabControlPanelElements, 0);
					tabControl.Controls.SetChildIndex(tabControlPanelAdvanced, 0);
					// 
					// tabControlPanelElements
					// 
					tabControlPanelElements.Location = new System.Drawing.Point(0, 41);
					tabControlPanelElements.Size = new System.Drawing.Size(1212, 477);
					tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
					tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
					tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
					tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
					tabControlPanelElements.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
					tabControlPanelElements.Style.GradientAngle = 90;
					// 
					// tabControlPanelAdvanced
					// 
					tabControlPanelAdvanced.Controls.Add(headStudioControl);
					tabControlPanelAdvanced.Size = new System.Drawing.Size(1212, 477);
					tabControlPanelAdvanced.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
					tabControlPanelAdvanced.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
					tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
					tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
					tabControlPanelAdvanced.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
					tabControlPanelAdvanced.Style.GradientAngle = 90;
					// 
					// tabControlPanelPresets
					// 
					tabControlPanelPresets.Size = new System.Drawing.Size(1212, 477);
					tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
					tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
					tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
					tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
					tabControlPanelPresets.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
					tabControlPanelPresets.Style.GradientAngle = 90;
					// 
					// redoButton
					// 
					redoButton.Size = new System.Drawing.Size(34, 47);
					// 
					// ButtonPreview
					// 
					ButtonPreview.Size = new System.Drawing.Size(29, 47);
					// 
					// headStudioControl
					// 
					headStudioControl.AutoScroll = true;
					headStudioControl.BackColor = System.Drawing.Color.Transparent;
					headStudioControl.Dock = System.Windows.Forms.DockStyle.Fill;
					// Starts disabled; only the switch to the advanced tab enables it.
					headStudioControl.Enabled = false;
					headStudioControl.Location = new System.Drawing.Point(1, 1);
					headStudioControl.Margin = new System.Windows.Forms.Padding(4);
					headStudioControl.Name = StringTable2.ReadString(189094);
					headStudioControl.Size = new System.Drawing.Size(1210, 475);
					headStudioControl.TabIndex = 2;
					// 
					// HeadStudioElementsCtrl
					// 
					this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
					this.Name = StringTable2.ReadString(189125);
					this.Size = new System.Drawing.Size(1212, 584);
					// Load is where the display and selection hooks get attached.
					this.Load += new EventHandler(panelExOrganizer_Load);
					this.Controls.SetChildIndex(tabControl, 0);
					panel2.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
					tabControl.ResumeLayout(false);
					tabControlPanelElements.ResumeLayout(false);
					tabControlPanelAdvanced.ResumeLayout(false);
					this.ResumeLayout(false);
				}
				#endregion

    }
}
