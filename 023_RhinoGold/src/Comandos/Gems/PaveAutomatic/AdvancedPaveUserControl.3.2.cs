/*
 * Event handlers and helpers for an automatic pave control, where UI inputs feed the shared
 * paveBuilder and editors and generated parts are committed to the active Rhino document.
 * BeginGeneration locks the UI before a rebuild. OpenEditors refuses to run while the progress bar
 * is enabled, and CloseEditors tears down paveEditor and prongEditor before work that changes the
 * builder. The fields paveBuilder, paveEditor, prongEditor, gemPlacer, prongs, rails,
 * currentPaveObject and editedPave are shared across handlers. On accept, AddPaveToDocument adds
 * or replaces the pave object, then AddPaveComponents adds and groups its gems, prongs and rails.
 */
using DevComponents.DotNetBar.SuperGrid.Style;
using RhinoGold.Comandos.Jewellery.ProngEditor;
using RhinoGold.Comandos.Jewellery.Rail;
using EvroTra.Kernel;
using EvroTra.Tools;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CST.Gemometry.Meshing;

using DevComponents.DotNetBar.SuperGrid;
using Gumball;
using RhinoGold.UI.Controls;
using EvroTra.Objects;
using System.Threading;
using DevComponents.DotNetBar.Rendering;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
/// <summary>
/// Control for Pave Automatic
/// </summary>
public partial class AdvancedPaveUserControl : MainRhinoGoldUserControl
{

/// <summary>
/// Stops the builder's current work and shows the cancelled text; the panels disabled by
/// BeginGeneration are not re-enabled here.
/// </summary>
private void OnCancelGenerationClick(object sender, EventArgs e)
{
paveBuilder.CancelGeneration();
generationProgressBar.Text = cancelledText;
}

private void OnGemSizeChanged(object sender, EventArgs e)
{
ClosePanel();
if (paveBuilder == null)
{
return;
}

if (linkSizesCheckBox.Checked)
{
// A single-size range (min equal to max) follows the gem size, and the range handler is rerun with
// null arguments.
if (minSizeInput.Value == maxSizeInput.Value)
{
minSizeInput.Value = maxSizeInput.Value = (decimal)gemSize;
OnSizeRangeChanged(null, null);
}
}
if (paveEditor != null && paveEditor.Selected.Count > 0)
{
// Nodes take a radius, so a gem size of 1.5 sets each selected node to 0.75.
foreach (int node in paveEditor.Selected)
{
paveBuilder.ModifyNodeSize(node, gemSize / 2);
}
}
if (gemPlacer != null)
{
gemPlacer.Radius = gemSize / 2;
}
}

private void OnSeparationChanged(object sender, EventArgs e)
{
ClosePanel();
// The value goes to both the builder and any live placer, so a placement in progress uses the new
// separation.
if (paveBuilder != null)
{
paveBuilder.SetSeparationDistance(separationDistance);
}
if (gemPlacer != null)
{
gemPlacer.Separation = separationDistance;
}
}

private bool BeginGeneration()
{
// Returns false and changes nothing while a placer exists or the control is busy. Callers treat
// true as permission to rebuild.
if (gemPlacer != null || isBusy)
{
return false;
}
// Clearing the cached prongs and rails makes later steps regenerate them, and AddPaveComponents
// rebuilds rails when they are null.
prongs = null;
rails = null;
gumball.Enable(false);
generationProgressBar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
// OpenEditors checks this Enabled flag, so editors stay closed until the bar is turned off again.
generationProgressBar.Enabled = true;
generationProgressBar.Text = generatingText;
generationProgressBar.TextVisible = true;
settingsPanel.Enabled = false;
modeTabControl.Enabled = false;
actionsPanel.Enabled = false;
return true;
}

private void OnBorderDistanceChanged(object sender, EventArgs e)
{
ClosePanel();
if (paveBuilder != null)
{
// The border distance is applied only while a pave editor exists. The UI is locked first because
// the builder recomputes.
if (paveEditor == null)
{
return;
}
bool started = this.BeginGeneration();
paveBuilder.SetDefaultBorderDistance(borderDistance);
}
}

private void OnLockNodesClick(object sender, EventArgs e)
{
if (paveEditor == null || paveBuilder == null)
{
return;
}

// The selection is cleared after locking so the same nodes are not acted on again.
paveBuilder.LockNodes(paveEditor.Selected);
//Clear selections        
paveEditor.Selected.Clear();
Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
}

private void OnUnlockNodesClick(object sender, EventArgs e)
{
if (paveEditor == null || paveBuilder == null)
{
return;
}

// An empty selection means release every node rather than none.
if (paveEditor.Selected.Count == 0)
{
paveBuilder.ReleaseAllNodes();
}
else
{
paveBuilder.UnlockNodes(paveEditor.Selected);
//Clear selections        
paveEditor.Selected.Clear();
}
Rhino.RhinoDoc.ActiveDoc.Views.Redraw();

}

/// <summary>
/// Copies the two option checkboxes into the prong editor; this must run before Apply so Apply uses
/// the current options.
/// </summary>
private void ApplyProngEditorOptions()
{
if (prongEditor == null)
{
return;
}
prongEditor.FirstOption = firstProngOptionCheckBox.Checked;
prongEditor.SecondOption = secondProngOptionCheckBox.Checked;
}

private void OnGenerateGemsClick(object sender, EventArgs e)
{
if (paveBuilder == null)
{
DialogResult result = MessageBox.Show(RGLocalization.Localize.sPlease_select_objects_to_create_the_pave, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
return;
}

//Release the mouse capture          
Rhino.RhinoApp.ReleaseMouseCapture();
if (paveBuilder == null)
{
return;
}
// In prong-edit mode only the prong editor is applied, and only when the prongs switch is on.
if (prongEditMode)
{
if (prongsSwitch.Value)
{
if (prongEditor == null)
{
return;
}
ApplyProngEditorOptions();
prongEditor.Apply();
}
}
else
{
if (paveBuilder.UserMesh == null || gemPlacer != null)
{
return;
}
CloseEditors();
generationProgressBar.Text = placingGemsText;
// While Run executes, gemPlacer is non-null, so a second click and BeginGeneration both return
// early. Size and gap come straight from their inputs.
gemPlacer = new PaveGemPlacer(paveBuilder, (double)gemSizeInput.Value, (double)gapInput.Value);
gemPlacer.Run();
// The placer is disposed and cleared after Run so the next click can create a new one.
if (gemPlacer != null)
{
gemPlacer.Dispose();
gemPlacer = null;
}
if (!isBusy)
{
this.OpenEditors();
}
}
}

private void OnRegenerateClick(object sender, EventArgs e)
{
if (paveBuilder == null)
{
DialogResult result = MessageBox.Show(RGLocalization.Localize.sPlease_select_objects_to_create_the_pave, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
return;
}
// Regeneration needs at least one node.
if (paveBuilder == null || paveBuilder.Nodes.Count < 1)
{
return;
}

if (BeginGeneration())
{
//Cerrar editor          
CloseEditors();

// On the edit tab only prongs are regenerated. Otherwise the builder is refreshed and a new
// PaveObject is built, which AddPaveToDocument later commits.
if (modeTabControl.SelectedTab.Name == editTab.Name)
{
if (prongsSwitch.Value)
{
//Genero el Pave en caso de que toque            
GenerateProngs();
}
}
else
{

//Regenero la malla del pave para adaptarme al mÃ¡ximo a los cambios          
paveBuilder.Refresh();
currentPaveObject = PaveObject.CreatePaveObject(paveBuilder, paveBuilder.UserMesh);
if (prongsSwitch.Value)
{
//Genero el Pave en caso de que toque            
GenerateProngs();
}
}
OpenEditors();
UpdateControls();
}
}

private void OpenEditors()
{
// An enabled progress bar marks generation as running, so editors are not reopened mid-build.
if (generationProgressBar.Enabled)
{
return;
}

#region Creo y actualizo el EDITOR del PAVE    
if (paveEditor == null)
{
// The editor is created once and receives the builder by reference. Its move events are
// unsubscribed in CloseEditors.
paveEditor = new PaveEditor(ref paveBuilder);
paveEditor.MoveNode += new EventHandler<NewPositionEventArgs>(this.OnNodeMoved);
paveEditor.MoveNodes += new EventHandler<TranslationEventArgs>(this.OnNodesMoved);
}
#endregion Creo y actualizo el EDITOR del PAVE    

#region Editor de prongs
if (prongEditMode)
{
if (prongEditor == null && paveBuilder != null && paveBuilder.UserMesh != null)
{
// The prong editor is built from the cached prongs and the user mesh, and only when a mesh exists.
prongEditor = new ProngAutoEditor(prongs, paveBuilder.UserMesh, false);
}
if (prongEditor != null)
{
prongEditor.SetActive(true);
prongEditor.HasToDrawProngs = true;
}
}
else
{
// Outside prong mode paveEditor was just ensured non-null above, so enabling it is reached only
// with an editor.
paveEditor.Enabled = true;
}
#endregion Editor de prongs

//Restauro el gumball
if (gumball != null)
{
gumball.Enable(true);
}
}

private void CloseEditors()
{
if (paveEditor != null)
{
// Handlers are removed before Dispose, and both fields are nulled so OpenEditors creates fresh
// editors.
gumball.Enable(false);
paveEditor.MoveNode -= new EventHandler<NewPositionEventArgs>(this.OnNodeMoved);
paveEditor.MoveNodes -= new EventHandler<TranslationEventArgs>(this.OnNodesMoved);
paveEditor.Enable(false);
paveEditor.Dispose();
paveEditor = null;
}
if (prongEditor != null)
{
prongEditor.SetActive(false);
prongEditor.Dispose();
prongEditor = null;
}
}

private void OnBoundaryGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
{
if (ignoreCellChange)
{
ignoreCellChange = true;
return;
}

// boundaryRows maps a grid row index to a boundary Guid. Rows without an entry are ignored.
if (boundaryRows == null)
{
return;
}
if (!boundaryRows.ContainsKey(e.RowIndex))
{
return;
}
System.Guid boundaryId = boundaryRows[e.RowIndex];
//Recuperar y asignar los datos    
double size;

// Column 1 holds the gem size and column 2 the border distance. An unparseable cell aborts without
// changes.
if (!double.TryParse(boundaryGrid[1, e.RowIndex].Value.ToString(), out size))
{
return;
}

double distance;
if (!double.TryParse(boundaryGrid[2, e.RowIndex].Value.ToString(), out distance))
{
return;
}

if (paveEditor != null)
{
CloseEditors();
}
if (paveBuilder != null)
{
if (paveBuilder.GetBoundaries().Count > 0)
{
// Editors are closed around GenerateBoundary and reopened after. The size is halved into a radius,
// so 1.0 becomes 0.5.
paveBuilder.GenerateBoundary(
boundaryId,
size / 2,
distance, false);
}
}
OpenEditors();
}

private void OnBoundaryGridCellClick(object sender, DataGridViewCellEventArgs e)
{
if (boundaryRows == null)
{
return;
}
// Row index -1 is the header row.
if (e.RowIndex == -1 || e.RowIndex > boundaryGrid.RowCount)
{
return;
}
if (!boundaryRows.ContainsKey(e.RowIndex))
{
return;
}
var boundaryId = boundaryRows[e.RowIndex];
if (paveEditor != null)
{
// Selecting a boundary row selects that boundary's nodes in the editor.
paveEditor.Selected = paveBuilder.GetBoundsNodes(boundaryId);
}
Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
}

private void OnShowNodesCheckedChanged(object sender, EventArgs e)
{
showNodes = showNodesCheckBox.Checked;
Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
}

private void OnShowBordersCheckedChanged(object sender, EventArgs e)
{
showBorders = showBordersCheckBox.Checked;
Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
}

private void OnAcceptClick(object sender, EventArgs e)
{
// Accept is ignored while generation runs. KillControl gets true here and false on close.
if (generationProgressBar.Enabled)
{
return;
}
KillControl(true);
}

private void OnCloseClick(object sender, EventArgs e)
{
KillControl(false);
}

private void ReleaseResources()
{
// Generation is cancelled before its completion and cancel handlers are removed.
paveBuilder.CancelGeneration();

paveBuilder.OnCancel -= this.OnGenerationCancelled;
paveBuilder.WorkerComplet -= this.OnGenerationCompleted;
paveBuilder.OnSetBorders -= this.OnBordersSet;
paveBuilder.OnChange -= this.OnPaveChanged;

lockedObjects.UnlockObjects();

// The handler is on a static event, which would otherwise keep this control referenced.
ProngAutoEditor.ProngParametersChanged -= this.OnProngParametersChanged;

if (prongsCommandStarted)
{
// Sends this command string to the command line only when the prongs command was started.
Rhino.RhinoApp.SendKeystrokes("_TestProngsAuto 4" + Environment.NewLine, true);
}

if (gemPlacer != null)
{
gemPlacer.Dispose();
}

if (paveEditor != null)
{
CloseEditors();
}
if (gumball != null)
{
gumball.Dispose();
}
if (prongEditor != null)
{
prongEditor.Dispose();
}
}

private void AddPaveToDocument()
{
// The content manager stays locked during insertion and is unlocked on both return paths.
RhinoGold.RhinoGoldSystem.Content.ContentManager.Lock = true;
if (currentPaveObject == null)
{
// Without a regenerated pave object, only the builder's gems with mesh geometry are added
// individually, with the gem material and no grouping.
if (paveBuilder.Nodes.Count != 0)
{
foreach (GemObject g in paveBuilder.GetGems())
{
if (g.MeshGeometry != null)
{
Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(g);
g.Attributes = LibraryMaterial.GetDefaultMaterialObjectAttributes(Rhino.RhinoDoc.ActiveDoc, EvroTra.Materials.RhinoGoldMaterialType.Gem, null);
}
}
}
RhinoGold.RhinoGoldSystem.Content.ContentManager.Lock = false;
return;
}

{
var paveResult = currentPaveObject;

paveResult.Gap = (double)gapInput.Value;
// The gem size list is copied, so later edits to gemSizes do not change the stored pave.
paveResult.GemSize = new List<double>(gemSizes);
paveResult.DistToBord = (double)borderDistanceInput.Value;
if (editedPave == null)
{
Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(paveResult, paveResult.PaveMesh);
}
else
{
// When editing, the old gem, prong and rail groups are deleted, and the original is shown and
// replaced by a copy of the result.
DeleteOldPaveGroups();
var unused = Rhino.RhinoDoc.ActiveDoc.Objects.Show(editedPave.Id, true);
Rhino.DocObjects.ObjRef objRHPaweObject = new Rhino.DocObjects.ObjRef(editedPave);
paveResult = new PaveObject(paveResult);
bool unused1 = Rhino.RhinoDoc.ActiveDoc.Objects.Replace(objRHPaweObject, paveResult);
}

#region Mesh model    
AddPaveComponents(paveResult);
#endregion Mesh model
}
RhinoGold.RhinoGoldSystem.Content.ContentManager.Lock = false;
}

private void AddPaveComponents(EvroTra.Objects.PaveObject pave)
{
List<Guid> gemIds = new List<Guid>();
var prongAttributes = EvroTra.Kernel.LibraryMaterial.GetDefaultMaterialObjectAttributes(Rhino.RhinoDoc.ActiveDoc, EvroTra.Materials.RhinoGoldMaterialType.Prong, null);
var gemAttributes = EvroTra.Kernel.LibraryMaterial.GetDefaultMaterialObjectAttributes(Rhino.RhinoDoc.ActiveDoc, EvroTra.Materials.RhinoGoldMaterialType.Gem, null);
#region Asigna las gemas
// Each default gem gets its own duplicate of the gem attributes, and its id is collected for
// grouping.
foreach (EvroTra.Objects.GemObject gemXPave in pave.AddDefaultGems())
{
Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemXPave);
var unused = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemXPave.Id, gemAttributes.Duplicate(), true);
gemIds.Add(gemXPave.Id);
}
#endregion Asigna las gemas

// One suffix is shared by the gem, prong and rail group names, tying the three groups to this
// pave. The names are stored on the pave for DeleteOldPaveGroups.
Guid groupSuffix = Guid.NewGuid();
#region Grup de Gemas    
string groupID = EvroTra.txtres.Groups.Gem + groupSuffix.ToString();
//Grupal las gemas
Rhino.RhinoDoc.ActiveDoc.Groups.Add(groupID, gemIds);
pave.GemGroupName = groupID;
#endregion Grup de Gemas    

#region  Asigna los prongs
if (prongsSwitch.Value)
{
//Si no hay prongs no sigo 
if (prongs != null)
{
System.Collections.Generic.List<System.Guid> prongIds = new System.Collections.Generic.List<System.Guid>();

foreach (EvroTra.Geometry.Prongs.Prong prong in prongs)
{
//Genero el prong
Rhino.Geometry.Brep prongBrep = prong.Brep();
//No genero prongs que vayan a cero
if (prongBrep != null)
{
EvroTra.Objects.ProngObject paveProng = new EvroTra.Objects.ProngObject(
prongBrep,
prong.Parameters,
pave.Id);
//Agrego el nuevo Prong
Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(paveProng, paveProng.BrepGeometry); 
//Asigno el material
bool modified = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(paveProng.Id, prongAttributes.Duplicate(), true);
prongIds.Add(paveProng.Id);
}
}

#region Grup de Prongs    
groupID = EvroTra.txtres.Groups.Prong + groupSuffix.ToString();
//Grupal los prongs
int prongGroupIndex = Rhino.RhinoDoc.ActiveDoc.Groups.Add(groupID, prongIds);
pave.ProngGroupName = groupID;
#endregion Grup de Prongs                     
}
}
#endregion Asigna los prongs

#region Asigna las vigas
if (railsSwitch.Value)
{
// Rails are rebuilt here when BeginGeneration cleared them.
if (rails == null)
{
GenerateRails();
}
//Si no hay vigas no sigo 
if (rails != null)
{
System.Collections.Generic.List<System.Guid> railIds = new System.Collections.Generic.List<System.Guid>();
foreach (Rhino.Geometry.Brep rail in rails)
{
Guid railId = Rhino.RhinoDoc.ActiveDoc.Objects.AddBrep(rail);
railIds.Add(railId);
}

#region Grup de Vigas    
groupID = EvroTra.txtres.Groups.Rail + groupSuffix.ToString();
//Grupal las vigas
int railGroupIndex = Rhino.RhinoDoc.ActiveDoc.Groups.Add(groupID, railIds);
pave.RailsGroupName = groupID;
// The rail profile name and width and height inputs are stored on the pave alongside the group
// name.
pave.RailShape = railProfileSelector.BaseCurve.Name;
pave.RailX = (double)railWidthInput.Value;
pave.RailY = (double)railHeightInput.Value;
#endregion Grup de Vigas                     
}
}
#endregion Asigna las vigas 

}

#region Eliminar los objetos del grupo    
/// <summary>
/// Removes the items of the three groups that AddPaveComponents recorded on the edited pave.
/// </summary>
private void DeleteOldPaveGroups()
{
EvroTra.Tools.Objects.DeleteGroupItems(editedPave.ProngGroupName);
EvroTra.Tools.Objects.DeleteGroupItems(editedPave.GemGroupName);
EvroTra.Tools.Objects.DeleteGroupItems(editedPave.RailsGroupName);
}
#endregion Eliminar los objetos del grupo    

private void OnComputeBordersCheckedChanged(object sender, EventArgs e)
{
if (paveBuilder == null)
{
return;
}
// Changing the borders flag recomputes the bounds immediately.
paveBuilder.ComputeBorders = computeBordersCheckBox.Checked;
paveBuilder.SetBounds();
}

private void OnExpandStepsChanged(object sender, EventArgs e)
{
if (paveBuilder != null)
{
// Slider values are forwarded only when a builder exists.
paveBuilder.ExpandSteps = expandStepsSlider.Value;
}
}

private void OnCollapseStepChanged(object sender, EventArgs e)
{
if (paveBuilder != null)
{
paveBuilder.CollapseStep = collapseStepSlider.Value;
}
}

private void OnMaxLengthFactorChanged(object sender, EventArgs e)
{
if (paveBuilder != null)
{
paveBuilder.SetMaxLegthFactor(maxLengthFactorSlider.Value);
}
}
}
}
