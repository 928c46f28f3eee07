/*
 * Drives the gem studio panel: on load it builds the gem state, fills the template and material
 * choices and, when no gem exists yet, adds one default gem on the active construction plane to
 * the document. Template, material and size controls then feed the shared GemInformation in
 * c5665c5344d3da4601de9b7a144c5d481 and the working Gem in c0a58747c8eed97ee60f20aeb7c135fea, and
 * handlers that get past their guards end by redrawing the views. The boolean
 * c097507571e40c060818835a30074e227 is raised while the code itself writes to controls, so their
 * change events return early instead of re-entering. Placement either picks points in a loop,
 * adding a gem at each, or adds one gem at the construction plane.
 */
using DevComponents.Editors;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Materials;
using EvroTra.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Gems.GemStudio
{
	public partial class UserControlGemStudio : MainRhinoGoldUserControl
	{
		#region Private Methods

		private void UserControlGemStudio_Load(
			object sender,
			EventArgs e)
		{
			// New collections and panels are created before anything else reads them, since the
			// rest of this method and the handlers below use these fields.
			this.c5b18a4dab6c89e0c3a343a2720a33366 = new List<GemObject>();
			this.c5665c5344d3da4601de9b7a144c5d481 = new GemInformation();
			this.cb5c23544992bbb5045fc76b59473820d = new ManufacturingPanel();
			this.cb5c23544992bbb5045fc76b59473820d.ManufacturingPanelChanged += new EventHandler(this.OnManufacturingPanelChanged);
			this.c8710f7f7a08bca764942d3c42715524c = false;
			this.c2695ef54d3c113261eb777229451c563.Visible = false;
			this.Refresh();
			// Raised while the controls are filled, so the SelectedIndexChanged and ValueChanged
			// handlers return at once instead of rebuilding gems from half-set controls.
			this.c097507571e40c060818835a30074e227 = true;
			this.InitializeUserInterface();
			// If the templates fail to load, the method returns with the flag still raised and no
			// default gem, so the change handlers keep returning early.
			if (!this.LoadGemTemplates())
			{
				return;
			}
			// Index 1 is chosen only when the list holds more than one entry; a single-entry list
			// keeps its own selection.
			if (this.cb6c0ee3e1ba1255ade4cf8eef345cf7e.Items.Count > 1)
			{
				this.cb6c0ee3e1ba1255ade4cf8eef345cf7e.SelectedIndex = 1;
			}
			// Counts materials until the name matches the default gem material, giving its library
			// position; a match on the third material leaves number at 2, and no match leaves it
			// equal to the library count.
			int number = 0;
			using (List<RhinoGoldMaterial>.Enumerator enumerator = Kernel.LibraryMaterial.RhinoGoldMaterials.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current.Name == RhinoGoldSettings.Settings.DefaultGemMaterial.Name)
					{
						break;
					}
					number++;
				}
			}
			// The library position is used directly as the combo index, so the combo is expected
			// to list materials in library order; the index is applied only when the combo holds
			// more than 17 items.
			if (this.c1ecc94594ae8e0c4d6698336872c55ec.Items.Count > 17)
			{
				this.c1ecc94594ae8e0c4d6698336872c55ec.SelectedIndex = number;
			}
			// Lowering the flag before RefreshActions lets later control changes reach the
			// handlers again.
			this.c097507571e40c060818835a30074e227 = false;
			this.RefreshActions();
			// A gem is created only when GemInformation holds no line yet; it uses the library's
			// default template placed on the active construction plane.
			if (!this.c5665c5344d3da4601de9b7a144c5d481.Gem.Any<GemInformation.LineInformation>())
			{
				GemTemplate defaultTemplate = Kernel.LibraryGemTemplates.GetDefaultTemplate();
				this.c0a58747c8eed97ee60f20aeb7c135fea = new Gem(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane(), defaultTemplate);
				GemObject gemObject = new GemObject(this.c0a58747c8eed97ee60f20aeb7c135fea);
				RhinoGoldMaterial rhinoGoldMaterial = this.GetSelectedMaterial();
				int num = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(rhinoGoldMaterial, true);
				// The object is added first and then given attributes, so its material comes from
				// the object itself and it lands on the current layer.
				RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
				ObjectAttributes objectAttributes = new ObjectAttributes
				{
					MaterialSource = ObjectMaterialSource.MaterialFromObject,
					MaterialIndex = num,
					LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
				};
				bool flag = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, objectAttributes, true);
				int num2 = gemObject.Select(true);
				this.c5665c5344d3da4601de9b7a144c5d481.SetMaterial(rhinoGoldMaterial);
				// The new object is recorded as a line in GemInformation, by Id in
				// c09cb2db85a3f2f9fb6d6e233bc534d38 (which btnPosition_Click later deletes), and
				// in the c5b18a4dab6c89e0c3a343a2720a33366 list.
				this.c5665c5344d3da4601de9b7a144c5d481.Gem.Add(new GemInformation.LineInformation(gemObject));
				this.c09cb2db85a3f2f9fb6d6e233bc534d38 = gemObject.Id;
				this.c5b18a4dab6c89e0c3a343a2720a33366.Add(gemObject);
			}
			this.UpdateGemObjects();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void cbTemplate_SelectedIndexChanged(
			object sender,
			EventArgs e)
		{
			if (this.c097507571e40c060818835a30074e227)
			{
				return;
			}
			// A cleared selection (-1) changes nothing.
			if (this.cb6c0ee3e1ba1255ade4cf8eef345cf7e.SelectedIndex != -1)
			{
				// The item's Tag holds the template id as text; a Tag that is not a valid Guid
				// string makes the Guid constructor throw here.
				ComboItem comboItem = (ComboItem)this.cb6c0ee3e1ba1255ade4cf8eef345cf7e.Items[this.cb6c0ee3e1ba1255ade4cf8eef345cf7e.SelectedIndex];
				Guid id = new Guid(comboItem.Tag.ToString());
				GemTemplate defaultTemplate;
				bool flag = Kernel.LibraryGemTemplates.FindByID(id, out defaultTemplate);
				GemSize defaultSizes;
				bool flag2 = defaultTemplate.GetDefaultSizes(out defaultSizes);
				// The template's default sizes are rescaled to the value in
				// ce390b623146284871e99502ee3f7e0e4, so switching template keeps that value.
				defaultSizes.SetSize((double)this.ce390b623146284871e99502ee3f7e0e4.Value);
				// GemInformation is updated only when it holds at least one line, while the
				// working gem gets the template and sizes in every case.
				if (this.c5665c5344d3da4601de9b7a144c5d481.Gem.Count > 0)
				{
					this.c5665c5344d3da4601de9b7a144c5d481.SetTemplate(defaultTemplate);
					this.c5665c5344d3da4601de9b7a144c5d481.SetSizes(defaultSizes);
				}
				this.c0a58747c8eed97ee60f20aeb7c135fea.GemTemplate = defaultTemplate;
				bool flag3 = this.c0a58747c8eed97ee60f20aeb7c135fea.SetSizes(defaultSizes);
				// If updating throws ArgumentOutOfRangeException the combo falls back to index 1,
				// which re-enters this handler with that template when the index actually changes.
				try
				{
					this.UpdateGemObjects();
				}
				catch (ArgumentOutOfRangeException)
				{
					this.cb6c0ee3e1ba1255ade4cf8eef345cf7e.SelectedIndex = 1;
				}
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}

		private void cbMaterial_SelectedIndexChanged(
			object sender,
			EventArgs e)
		{
			if (this.c097507571e40c060818835a30074e227)
			{
				return;
			}
			RhinoGoldMaterial rhinoGoldMaterial = this.GetSelectedMaterial();
			// A null material leaves the gems unchanged and skips the redraw.
			if (rhinoGoldMaterial == null)
			{
				return;
			}
			this.c5665c5344d3da4601de9b7a144c5d481.SetMaterial(rhinoGoldMaterial);
			this.UpdateGemObjects();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Shared ValueChanged handler for the size controls: it starts from
		/// GetGemSizesFromControls, adjusts the sizes according to the Name of the control that
		/// fired, writes them to GemInformation and the working gem, then shows the resulting
		/// weight.
		/// </summary>
		private void nudSize_ValueChanged(
			object sender,
			EventArgs e)
		{
			if (this.c097507571e40c060818835a30074e227)
			{
				return;
			}
			if (this.c5665c5344d3da4601de9b7a144c5d481 == null)
			{
				return;
			}
			if (this.c5665c5344d3da4601de9b7a144c5d481.Gem.Any<GemInformation.LineInformation>())
			{
				// When GemInformation has lines, the working gem is replaced by the gem of its
				// first line, so the edit applies to that gem.
				this.c0a58747c8eed97ee60f20aeb7c135fea = this.c5665c5344d3da4601de9b7a144c5d481.Gem[0].Gem;
			}
			GemSize gemSize = this.GetGemSizesFromControls();
			GemSize gemSize2;
			// gemSize2 holds the template's default proportions, the reference used by the
			// editorCTW and nudTtotalTable branches.
			bool flag = this.c0a58747c8eed97ee60f20aeb7c135fea.GemTemplate.GetDefaultSizes(out gemSize2);
			NumericUpDown numericUpDown = (NumericUpDown)sender;
			string name = numericUpDown.Name;
			// The gem resolves its sizes from the carat value and the shape, and those sizes are
			// copied back into each dimension control with the flag raised, so these writes do not
			// re-enter this handler.
			if (name == "nudCarat")
			{
				double ctw = (double)this.c8e8810349e53acf6473a7e1332b6a2a3.Value;
				bool flag2 = this.c0a58747c8eed97ee60f20aeb7c135fea.SetSizesByWeight(ctw, this.c5665c5344d3da4601de9b7a144c5d481.Shape);
				gemSize = this.c0a58747c8eed97ee60f20aeb7c135fea.GemSizes;
				this.c097507571e40c060818835a30074e227 = true;
				decimal d = Convert.ToDecimal(gemSize.XGirdle);
				// Each value is written only when strictly between the control's Minimum and
				// Maximum; a value on or past a bound leaves that control unchanged instead of
				// making the Value setter throw.
				if (d > this.ce390b623146284871e99502ee3f7e0e4.Minimum && d < this.ce390b623146284871e99502ee3f7e0e4.Maximum)
				{
					this.ce390b623146284871e99502ee3f7e0e4.Value = d;
				}
				d = Convert.ToDecimal(gemSize.YGirdle);
				if (d > this.ca404675d5366ec371a48f7a084b35d97.Minimum && d < this.ca404675d5366ec371a48f7a084b35d97.Maximum)
				{
					this.ca404675d5366ec371a48f7a084b35d97.Value = d;
				}
				// The total height control shows crown plus girdle plus pavilion, so heights 0.6,
				// 0.1 and 1.3 give 2.0.
				d = Convert.ToDecimal(gemSize.ZCrown + gemSize.ZGirdle + gemSize.ZPavillion);
				if (d > this.cbddaa520b79434fc493e78115cbc3adb.Minimum && d < this.cbddaa520b79434fc493e78115cbc3adb.Maximum)
				{
					this.cbddaa520b79434fc493e78115cbc3adb.Value = d;
				}
				d = Convert.ToDecimal(gemSize.ZCrown);
				if (d > this.cd246716a64dbce7733800fc5578a519f.Minimum && d < this.cd246716a64dbce7733800fc5578a519f.Maximum)
				{
					this.cd246716a64dbce7733800fc5578a519f.Value = d;
				}
				d = Convert.ToDecimal(gemSize.ZGirdle);
				if (d > this.c726b020801aed34c0da647c2daacb4ea.Minimum && d < this.c726b020801aed34c0da647c2daacb4ea.Maximum)
				{
					this.c726b020801aed34c0da647c2daacb4ea.Value = d;
				}
				d = Convert.ToDecimal(gemSize.ZPavillion);
				if (d > this.cb08f28fb2df135573ff475147204e9cd.Minimum)
				{
					if (d < this.cb08f28fb2df135573ff475147204e9cd.Maximum)
					{
						this.cb08f28fb2df135573ff475147204e9cd.Value = d;
					}
				}
				d = Convert.ToDecimal(gemSize.XTable);
				if (d > this.cc69f7f4ad1f1611a06a7117e60396674.Minimum)
				{
					if (d < this.cc69f7f4ad1f1611a06a7117e60396674.Maximum)
					{
						this.cc69f7f4ad1f1611a06a7117e60396674.Value = d;
					}
				}
				d = Convert.ToDecimal(gemSize.YTable);
				if (d > this.c17bc588c1a9c20e3fa2dd91b09061128.Minimum)
				{
					if (d < this.c17bc588c1a9c20e3fa2dd91b09061128.Maximum)
					{
						this.c17bc588c1a9c20e3fa2dd91b09061128.Value = d;
					}
				}
				this.c097507571e40c060818835a30074e227 = false;
			}
			else if (name == "editorCTW")
			{
				// The X girdle value read from the controls is kept, the template defaults are
				// rescaled to it through SetSize, and the other dimension controls then show the
				// rescaled values.
				double num = gemSize.XGirdle;
				gemSize = gemSize2;
				bool flag3 = gemSize.SetSize(num);
				this.c097507571e40c060818835a30074e227 = true;
				decimal d = Convert.ToDecimal(gemSize.YGirdle);
				if (d > this.ca404675d5366ec371a48f7a084b35d97.Minimum && d < this.ca404675d5366ec371a48f7a084b35d97.Maximum)
				{
					this.ca404675d5366ec371a48f7a084b35d97.Value = d;
				}
				d = Convert.ToDecimal(gemSize.ZCrown + gemSize.ZGirdle + gemSize.ZPavillion);
				if (d > this.cbddaa520b79434fc493e78115cbc3adb.Minimum)
				{
					if (d < this.cbddaa520b79434fc493e78115cbc3adb.Maximum)
					{
						this.cbddaa520b79434fc493e78115cbc3adb.Value = d;
					}
				}
				d = Convert.ToDecimal(gemSize.ZCrown);
				if (d > this.cd246716a64dbce7733800fc5578a519f.Minimum && d < this.cd246716a64dbce7733800fc5578a519f.Maximum)
				{
					this.cd246716a64dbce7733800fc5578a519f.Value = d;
				}
				d = Convert.ToDecimal(gemSize.ZGirdle);
				if (d > this.c726b020801aed34c0da647c2daacb4ea.Minimum)
				{
					if (d < this.c726b020801aed34c0da647c2daacb4ea.Maximum)
					{
						this.c726b020801aed34c0da647c2daacb4ea.Value = d;
					}
				}
				d = Convert.ToDecimal(gemSize.ZPavillion);
				if (d > this.cb08f28fb2df135573ff475147204e9cd.Minimum)
				{
					if (d < this.cb08f28fb2df135573ff475147204e9cd.Maximum)
					{
						this.cb08f28fb2df135573ff475147204e9cd.Value = d;
					}
				}
				d = Convert.ToDecimal(gemSize.XTable);
				if (d > this.cc69f7f4ad1f1611a06a7117e60396674.Minimum)
				{
					if (d < this.cc69f7f4ad1f1611a06a7117e60396674.Maximum)
					{
						this.cc69f7f4ad1f1611a06a7117e60396674.Value = d;
					}
				}
				d = Convert.ToDecimal(gemSize.YTable);
				if (d > this.c17bc588c1a9c20e3fa2dd91b09061128.Minimum)
				{
					if (d < this.c17bc588c1a9c20e3fa2dd91b09061128.Maximum)
					{
						this.c17bc588c1a9c20e3fa2dd91b09061128.Value = d;
					}
				}
				this.c097507571e40c060818835a30074e227 = false;
			}
			else if (name == "varname8")
			{
				double num = gemSize.YGirdle;
				gemSize.YGirdle = num;
			}
			else if (name == "nudTtotalTable")
			{
				// The new total height is split in the template's default proportions: defaults
				// 0.6, 0.1 and 1.3 give a total of 2.0 and shares 0.3, 0.05 and 0.65, so a total
				// of 3.0 yields 0.9, 0.15 and 1.95.
				double num2 = gemSize2.ZCrown + gemSize2.ZGirdle + gemSize2.ZPavillion;
				double num3 = gemSize2.ZCrown / num2;
				double num4 = gemSize2.ZGirdle / num2;
				double num5 = gemSize2.ZPavillion / num2;
				double num6 = (double)this.cbddaa520b79434fc493e78115cbc3adb.Value;
				double zCrown = num6 * num3;
				double zGirdle = num6 * num4;
				double zPavillion = num6 * num5;
				gemSize.ZCrown = zCrown;
				gemSize.ZGirdle = zGirdle;
				gemSize.ZPavillion = zPavillion;
				this.c097507571e40c060818835a30074e227 = true;
				decimal d = Convert.ToDecimal(gemSize.ZCrown);
				if (d > this.cd246716a64dbce7733800fc5578a519f.Minimum)
				{
					if (d < this.cd246716a64dbce7733800fc5578a519f.Maximum)
					{
						this.cd246716a64dbce7733800fc5578a519f.Value = d;
					}
				}
				d = Convert.ToDecimal(gemSize.ZGirdle);
				if (d > this.c726b020801aed34c0da647c2daacb4ea.Minimum)
				{
					if (d < this.c726b020801aed34c0da647c2daacb4ea.Maximum)
					{
						this.c726b020801aed34c0da647c2daacb4ea.Value = d;
					}
				}
				d = Convert.ToDecimal(gemSize.ZPavillion);
				if (d > this.cb08f28fb2df135573ff475147204e9cd.Minimum)
				{
					if (d < this.cb08f28fb2df135573ff475147204e9cd.Maximum)
					{
						this.cb08f28fb2df135573ff475147204e9cd.Value = d;
					}
				}
				this.c097507571e40c060818835a30074e227 = false;
			}
			else if (name == "nudCraTotalHeight")
			{
				// Crown, girdle and pavilion entries each replace one height and refresh only the
				// total control, leaving the other two heights as read from the controls.
				gemSize.ZCrown = (double)this.cd246716a64dbce7733800fc5578a519f.Value;
				this.c097507571e40c060818835a30074e227 = true;
				decimal d = Convert.ToDecimal(gemSize.ZCrown + gemSize.ZGirdle + gemSize.ZPavillion);
				if (d > this.cbddaa520b79434fc493e78115cbc3adb.Minimum)
				{
					if (d < this.cbddaa520b79434fc493e78115cbc3adb.Maximum)
					{
						this.cbddaa520b79434fc493e78115cbc3adb.Value = d;
					}
				}
				this.c097507571e40c060818835a30074e227 = false;
			}
			else if (name == "nudGirTotalHeight")
			{
				gemSize.ZGirdle = (double)this.c726b020801aed34c0da647c2daacb4ea.Value;
				this.c097507571e40c060818835a30074e227 = true;
				decimal d = Convert.ToDecimal(gemSize.ZCrown + gemSize.ZGirdle + gemSize.ZPavillion);
				if (d > this.cbddaa520b79434fc493e78115cbc3adb.Minimum)
				{
					if (d < this.cbddaa520b79434fc493e78115cbc3adb.Maximum)
					{
						this.cbddaa520b79434fc493e78115cbc3adb.Value = d;
					}
				}
				this.c097507571e40c060818835a30074e227 = false;
			}
			else if (name == "nudPavTotalHeight")
			{
				gemSize.ZPavillion = (double)this.cb08f28fb2df135573ff475147204e9cd.Value;
				this.c097507571e40c060818835a30074e227 = true;
				decimal d = Convert.ToDecimal(gemSize.ZCrown + gemSize.ZGirdle + gemSize.ZPavillion);
				if (d > this.cbddaa520b79434fc493e78115cbc3adb.Minimum)
				{
					if (d < this.cbddaa520b79434fc493e78115cbc3adb.Maximum)
					{
						this.cbddaa520b79434fc493e78115cbc3adb.Value = d;
					}
				}
				this.c097507571e40c060818835a30074e227 = false;
			}
			else if (name == "varname13")
			{
				// Table X and Y entries change only their own size value and update no other
				// control.
				gemSize.XTable = (double)this.cc69f7f4ad1f1611a06a7117e60396674.Value;
			}
			else if (name == "varname15")
			{
				gemSize.YTable = (double)this.c17bc588c1a9c20e3fa2dd91b09061128.Value;
			}
			// GemInformation and the working gem receive the same sizes.
			if (this.c5665c5344d3da4601de9b7a144c5d481 != null)
			{
				this.c5665c5344d3da4601de9b7a144c5d481.SetSizes(gemSize);
			}
			bool flag4 = this.c0a58747c8eed97ee60f20aeb7c135fea.SetSizes(gemSize);
			// The weight is recomputed for the selected material and written to
			// c8e8810349e53acf6473a7e1332b6a2a3 with the flag raised, so this write does not start
			// the nudCarat branch again.
			this.c097507571e40c060818835a30074e227 = true;
			double weightInQt = this.c0a58747c8eed97ee60f20aeb7c135fea.GetWeightInQt(this.GetSelectedMaterial());
			if ((decimal)weightInQt > this.c8e8810349e53acf6473a7e1332b6a2a3.Minimum)
			{
				if ((decimal)weightInQt < this.c8e8810349e53acf6473a7e1332b6a2a3.Maximum)
				{
					this.c8e8810349e53acf6473a7e1332b6a2a3.Value = (decimal)weightInQt;
				}
			}
			this.c097507571e40c060818835a30074e227 = false;
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Deletes the gem object whose Id is held in c09cb2db85a3f2f9fb6d6e233bc534d38, then loops
		/// on a point pick constrained to the construction plane; each picked point becomes the
		/// origin of the working gem, which is added through AddGem before a new Gem built from it
		/// becomes the next working gem.
		/// </summary>
		private void btnPosition_Click(object sender, EventArgs e)
		{
			// PositionState carries a reference to this control into the mouse-move and
			// dynamic-draw callbacks.
			UserControlGemStudio.PositionState state = new UserControlGemStudio.PositionState();
			state._this = this;
			int unselected = RhinoDoc.ActiveDoc.Objects.UnselectAll();
			RhinoDoc.ActiveDoc.Objects.Delete(this.c09cb2db85a3f2f9fb6d6e233bc534d38, true);
			state.dynamicDrawHandler = null;
			EventHandler<GetPointMouseEventArgs> value = new EventHandler<GetPointMouseEventArgs>(state.OnMouseMove);
			EventHandler<GetPointDrawEventArgs> value2 = new EventHandler<GetPointDrawEventArgs>(state.OnDynamicDraw);
			// When an earlier GetPoint is still stored, the localized escape keystroke is sent
			// before a new GetPoint replaces the field.
			if (this.ce037ccd59833f9ce357f0d966047edf0 != null)
			{
				RhinoApp.SendKeystrokes(RhinoGold.localization.LocalizationStrings.EscapeKey, true);
			}
			this.ce037ccd59833f9ce357f0d966047edf0 = new GetPoint();
			bool flag = this.ce037ccd59833f9ce357f0d966047edf0.Constrain(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane(), true);
			this.ce037ccd59833f9ce357f0d966047edf0.MouseMove += value;
			this.ce037ccd59833f9ce357f0d966047edf0.DynamicDraw += value2;
			this.ce037ccd59833f9ce357f0d966047edf0.AcceptPoint(true);
			this.ce037ccd59833f9ce357f0d966047edf0.AcceptNumber(true, true);
			while (true)
			{
				// The plane is read again for every pick, so a change of construction plane
				// between picks is followed.
				Plane plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
				GetResult result = this.ce037ccd59833f9ce357f0d966047edf0.Get();
				// A field that is null once Get returns ends the loop, as does any result other
				// than a picked point.
				if (this.ce037ccd59833f9ce357f0d966047edf0 == null)
				{
					break;
				}
				if (this.ce037ccd59833f9ce357f0d966047edf0.Result() != GetResult.Point)
				{
					break;
				}
				Point3d origin = this.ce037ccd59833f9ce357f0d966047edf0.Point();
				plane.Origin = origin;
				this.c0a58747c8eed97ee60f20aeb7c135fea.Plane = plane;
				this.AddGem(this.c0a58747c8eed97ee60f20aeb7c135fea, true);
				this.c0a58747c8eed97ee60f20aeb7c135fea = new Gem(this.c0a58747c8eed97ee60f20aeb7c135fea);
			}
			// The handlers are detached and the GetPoint disposed and cleared only while the field
			// is still set, which leaves it null for the next call.
			if (this.ce037ccd59833f9ce357f0d966047edf0 != null)
			{
				this.ce037ccd59833f9ce357f0d966047edf0.MouseMove -= value;
				this.ce037ccd59833f9ce357f0d966047edf0.DynamicDraw -= value2;
				this.ce037ccd59833f9ce357f0d966047edf0.Dispose();
				this.ce037ccd59833f9ce357f0d966047edf0 = null;
			}
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Clears the selection and adds, through AddGem, a new Gem built from the working gem with
		/// its plane set to the active construction plane.
		/// </summary>
		private void btnUpdate_Click(object sender, EventArgs e)
		{
			RhinoDoc.ActiveDoc.Objects.UnselectAll();
			Gem value = new Gem(this.c0a58747c8eed97ee60f20aeb7c135fea)
			{
				Plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane()
			};
			this.AddGem(value, true);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		#endregion
	}
}
