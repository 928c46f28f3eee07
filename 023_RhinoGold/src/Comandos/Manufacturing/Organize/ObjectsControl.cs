/*
 * Shows one group of Rhino objects for nesting: a preview thumbnail, a copy count and a rotation
 * lock, the last two written straight into NestingObject.Parameters and announced through
 * OnModified. Hovering the thumbnail sets the highlight flag and redraws every view. The overlay
 * handler then draws the group in a half-transparent selection color. The overlay subscription is
 * removed on dispose and rebuilt whenever the parent changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using RhinoGold.Properties;
using Rhino.Geometry;
using RhinoNestKernel.Kernel.Items;
using RhinoNestKernel.Nesting;

namespace RhinoGold.Comandos.Manufacturing.Organize
{
    public partial class ObjectsControl : UserControl
	{
		#region Variables
		public RhinoNestObject NestingObject;
		private ObjectsControlProperties objectsProperties;
		private DisplayMaterial displayMaterial;
		private bool higlight = false;
		private ToolTip tooltip;
		#endregion
		#region Events
		public event EventHandler OnDelete;
		public event EventHandler OnModified;
		#endregion

		#region Constructors
		/// <summary>
		/// Chains to the private constructor first, so the designer controls and the display
		/// material exist before the thumbnail image is assigned.
		/// </summary>
		public ObjectsControl(List<Guid> objectsToUse, RhinoNestObject nestingObject) : this()
		{
			this.NestingObject = nestingObject;
			this.objectsProperties = new ObjectsControlProperties(objectsToUse);

			Bitmap bitmap;
			EvroTra.Tools.Graphical.GetPreview(objectsToUse, out bitmap, false);
			this.thumbnail.BackgroundImage = bitmap;
			DisplayPipeline.DrawOverlay += DisplayPipeline_DrawOverlay;
			this.ParentChanged += ObjectsControl_ParentChanged;
			this.Disposed += (s, args) => DisplayPipeline.DrawOverlay -= DisplayPipeline_DrawOverlay;
		}

		/// <summary>
		/// Removing before adding keeps repeated parent changes from stacking duplicate handlers.
		/// The handler is re-added only while the control has a parent and is not being disposed,
		/// so a control taken out of its container stops drawing.
		/// </summary>
		private void ObjectsControl_ParentChanged(object sender, EventArgs e)
		{
			DisplayPipeline.DrawOverlay -= DisplayPipeline_DrawOverlay;
			if (this.Parent != null && !this.IsDisposed && !this.Disposing)
				DisplayPipeline.DrawOverlay += DisplayPipeline_DrawOverlay;
		}

		private ObjectsControl()
		{
			this.InitializeComponent();
			this.InitToolTip();
			this.higlight = false;
			// The selection color is read once here, so later changes to that setting are not
			// picked up by this control.
			this.displayMaterial = new DisplayMaterial()
			{
				Diffuse = Rhino.ApplicationSettings.AppearanceSettings.SelectedObjectColor,
				Specular = Rhino.ApplicationSettings.AppearanceSettings.SelectedObjectColor,
				Transparency = .5
			};
		}
		#endregion

		#region Private Methods
		private void DisplayPipeline_DrawOverlay(object sender, DrawEventArgs e)
		{
			if (this.higlight)
			{
				foreach (Guid guid in this.objectsProperties.RhinoObjects)
				{
					RhinoObject rhobj = RhinoDoc.ActiveDoc.Objects.Find(guid);
					// Returning here ends the whole pass, so objects listed after a missing one
					// are not drawn either.
					if (null == rhobj)
						return;

					// Only meshes, breps and extrusions are drawn; other object types are skipped.
					switch (rhobj.ObjectType)
					{
						case ObjectType.Mesh:
							{
								Icons.GeometryDrawer.DrawObjects(rhobj.Geometry as Mesh, e, displayMaterial);
							}
							break;
						case ObjectType.Brep:
							{
								Icons.GeometryDrawer.DrawObjects(rhobj.Geometry as Brep, e, displayMaterial);
							}
							break;
						case ObjectType.Extrusion:
							{
								Icons.GeometryDrawer.DrawObjects(rhobj.Geometry as Extrusion, e, displayMaterial);
							}
							break;
					}
				}
			}
		}

		private void InitToolTip()
		{
			ToolTip toolTip = NewToolTip();
			toolTip.SetToolTip(this.number_picturebox, RGLocalization.Localize.sCopies);

			this.tooltip = NewToolTip();
			this.tooltip.SetToolTip(this.rotation, Icons.StringTable2.ReadString(148974));
		}

		private ToolTip NewToolTip()
		{
			ToolTip tooltip = new ToolTip
						{
							AutoPopDelay = 5000,
							InitialDelay = 500,
							ReshowDelay = 500,
							ShowAlways = true
						};

			return tooltip;
		}

		private void delete_button_Click(object sender, EventArgs e)
		{
			this.OnDelete?.Invoke(this, e);
		}

		#region Events
		private void ObjectsControl_MouseEnter(object sender, EventArgs e)
		{
			// The flag check avoids a view redraw each time the event fires while the highlight is
			// already on.
			if (false == this.higlight)
			{
				this.higlight = true;
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}
		private void ObjectsControl_MouseLeave(object sender, EventArgs e)
		{
			if (this.higlight)
			{
				this.higlight = false;
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}
		private void quantity_numericupdown_ValueChanged(object sender, EventArgs e)
		{
			// The designer sets the minimum to 1, so Copies is at least 1; a value of 3 sets
			// Copies to 3.
			this.NestingObject.Parameters.Copies = (int)this.quantity_numericupdown.Value;
			this.OnModified?.Invoke(this, e);
		}
		private void rotation_CheckedChanged(object sender, EventArgs e)
		{
			// The old text is cleared first, and the new one matches the lock state.
			this.tooltip.RemoveAll();
			this.tooltip.SetToolTip(this.rotation, this.rotation.Checked ? RGLocalization.Localize.sRotation_locked : RGLocalization.Localize.sRotation_unlocked);
			// Locked (checked) sets orientation _0; unlocked sets Gold1.
			this.NestingObject.Parameters.Orientation = (this.rotation.Checked) ? ObjectOrientation._0 : ObjectOrientation.Gold1;
			this.OnModified?.Invoke(this, e);
		}
		#endregion
		#endregion
	}
}
