using System;
using System.Collections.Generic;
using System.Drawing;
using ScreenTools = RhinoGold.UI.ScreenTools;

namespace RhinoGold.Comandos.Artistics.ColorByBitmap
{
	public class UserControlColorByBitmap : RhinoGold.UI.Controls.MainRhinoGoldUserControl
	{
		#region Fields

		private Bitmap							_loadedBitmap;
		private List<Rhino.DocObjects.ObjectAttributes>	_objectsAtt;
		private List<Guid>						_objectsIds;
		private System.ComponentModel.IContainer	components	=	null;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry	selectGeometryBitmap;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry	selectGeometryObjects;
		private DevComponents.DotNetBar.ButtonX					ButtonAccept;
		private DevComponents.DotNetBar.ButtonX					ButtonHelp;
		private DevComponents.DotNetBar.ButtonX					ButtonCancel;
		private System.Windows.Forms.ProgressBar				ProgressBarColor;
		private System.Windows.Forms.TableLayoutPanel			tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel			tableLayoutPanel2;
		private System.Windows.Forms.Panel				panel1;

		#endregion

		#region Constructors

		/// <summary>
		///	This method will constructs a new instance of the <c>RhinoGold.Comandos.Artistics.ColorByBitmap.UserControlColorByBitmap</c> class
		/// </summary>
		public UserControlColorByBitmap()
		{
			InitializeComponent();
			SetTopic( RGLocalization.Localize.sColor_by_Bitmap );

			System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip
			{
				AutoPopDelay	=	5000,
				InitialDelay	=	500,
				ReshowDelay	=	500,
				ShowAlways	=	true
			};

			toolTip1.SetToolTip( ButtonAccept,	RGLocalization.Localize.sOK		);
			toolTip1.SetToolTip( ButtonCancel,	RGLocalization.Localize.sCancel		);
			toolTip1.SetToolTip( ButtonHelp,	RGLocalization.Localize.sHelp		);
		}

		#endregion

		#region Methods

		#region Private Methods

		void	UserControlColorByBitmapLoad( object sender, EventArgs e )
		{
			selectGeometryObjects.LoadRhinoPreSelectedGeometry( null, false );
		}

		void	SelectGeometryObjectsSelectedGeometry( object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs e )
		{
			if ( _objectsAtt == null )
			{
				_objectsAtt	=	new List<Rhino.DocObjects.ObjectAttributes>();
				_objectsIds	=	new List<Guid>();
			}

			foreach ( var ro in selectGeometryObjects.RhinoObjects )
			{
				if ( _objectsIds.Contains( ro.Id ) ) continue;
				_objectsIds.Add( ro.Id );
				_objectsAtt.Add( ro.Attributes.Duplicate() );
			}

			ProgressBarColor.Value	=	0;
			ComputeColors();
		}

		void	SelectGeometryBitmapSelectedGeometry( object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs e )
		{
			if ( selectGeometryBitmap.Image != null )
				_loadedBitmap = new System.Drawing.Bitmap( selectGeometryBitmap.Image );

			ProgressBarColor.Value	=	0;
			ComputeColors();
		}

		void	ButtonAcceptClick( object sender, EventArgs e )
		{
			KillControl();
		}

		void	ButtonCancelClick( object sender, EventArgs e )
		{
			KillControl( false );
		}

		void	ButtonHelpClick( object sender, EventArgs e )
		{
			EvroTra.Tools.Help.RunHelp( RGLocalization.LOCGeneral.sColor_by_Bitmap_help );
		}

		public override void KillControl( bool addToDoc = true )
		{
			ScreenTools.ReleaseAll();

			if ( !addToDoc && _objectsIds != null )
			{
				for ( int i = 0; i < _objectsIds.Count; i++ )
				{
					var	objectId	=	_objectsIds[ i ];
					var	atts		=	_objectsAtt[ i ];

					var	success	=	Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes( objectId, atts, true );
				}
			}
			base.KillControl( addToDoc );
		}

		void	ComputeColors()
		{
			if ( !selectGeometryObjects.HasElements )return;
			if ( !selectGeometryBitmap.HasElements )return;

			var	bounds	=	selectGeometryObjects.BoundingBox;

			var	corner0	=	bounds.Min;
			var	corner1	=	new Rhino.Geometry.Point3d( bounds.Min.X, bounds.Max.Y, bounds.Min.Z );
			var	corner2	=	new Rhino.Geometry.Point3d( bounds.Max.X, bounds.Max.Y, bounds.Min.Z );
			var	corner3	=	new Rhino.Geometry.Point3d( bounds.Max.X, bounds.Min.Y, bounds.Min.Z );

			Rhino.Geometry.Brep	lBrep	=	Rhino.Geometry.Brep.CreateEdgeSurface( new List<Rhino.Geometry.Curve>
			{
				new Rhino.Geometry.LineCurve( corner0, corner1 ),
				new Rhino.Geometry.LineCurve( corner1, corner2 ),
				new Rhino.Geometry.LineCurve( corner2, corner3 ),
				new Rhino.Geometry.LineCurve( corner3, corner0 )
			} );

			Rhino.Geometry.Brep	planarBrep	=	lBrep;

			if ( planarBrep == null || planarBrep.Faces.Count != 1 )return;

			Rhino.Geometry.BrepFace	face	=	planarBrep.Faces[ 0 ];

			ProgressBarColor.Maximum	=	selectGeometryObjects.ObjectsID.Count;

			foreach ( var ro in selectGeometryObjects.RhinoObjects )
			{
				if ( ro == null ) continue;

				var	ocSourceObj	=	ro.Attributes;
				ocSourceObj.ColorSource	=	Rhino.DocObjects.ObjectColorSource.ColorFromObject;

				double	u;
				double	v;
				face.ClosestPoint( ro.Geometry.GetBoundingBox( false ).Center, out u, out v );

				u	=	face.Domain( 0 ).NormalizedParameterAt( u );
				v	=	face.Domain( 1 ).NormalizedParameterAt( v );

				if ( ( ( u < 0.0 ) | ( u > 1.0 ) ) | ( ( v < 0.0 ) | ( v > 1.0 ) ) ) continue;
				ocSourceObj.ObjectColor	=	CalculateColor( u, 1.0 - v );
				
				var	success	=	Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes( ro, ocSourceObj, true );
				ProgressBarColor.Value++;
			}
			Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
		}

		Color	CalculateColor( double u, double v )
		{
			var	x	=	Math.Min( _loadedBitmap.Width * u, _loadedBitmap.Width - 1 );
			var	y	=	Math.Min( _loadedBitmap.Height * v, _loadedBitmap.Height - 1 );

			return _loadedBitmap.GetPixel( (int) x, (int) y );
		}

		#endregion


		#region Protected Methods

		/// <summary>
		///	Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code

		/// <summary>
		///	Required method for Designer support - do not modify
		///	the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( UserControlColorByBitmap ) );
			this.selectGeometryBitmap = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.selectGeometryObjects = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.ButtonAccept = new DevComponents.DotNetBar.ButtonX();
			this.ButtonHelp = new DevComponents.DotNetBar.ButtonX();
			this.ButtonCancel = new DevComponents.DotNetBar.ButtonX();
			this.ProgressBarColor = new System.Windows.Forms.ProgressBar();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// selectGeometryBitmap
			// 
			this.selectGeometryBitmap.BackColor = System.Drawing.Color.Transparent;
			this.selectGeometryBitmap.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "selectGeometryBitmap.BackgroundImage" ) ) );
			this.selectGeometryBitmap.BailCurve = null;
			this.selectGeometryBitmap.BaseCurve = null;
			this.selectGeometryBitmap.ChannelProfile = null;
			this.selectGeometryBitmap.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.selectGeometryBitmap.CustomDisplayText = null;
			this.selectGeometryBitmap.CustomToolTipBottomLeftText = null;
			this.selectGeometryBitmap.CustomToolTipBottomRightText = null;
			this.selectGeometryBitmap.CustomToolTipMainText = null;
			this.selectGeometryBitmap.CustomToolTipTopLeftText = null;
			this.selectGeometryBitmap.CustomToolTipTopRightText = null;
			this.selectGeometryBitmap.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectGeometryBitmap.Flash = true;
			this.selectGeometryBitmap.Flip = false;
			this.selectGeometryBitmap.GemTemplate = null;
			this.selectGeometryBitmap.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Image;
			this.selectGeometryBitmap.HideElements = false;
			this.selectGeometryBitmap.HideMainButton = false;
			this.selectGeometryBitmap.ImagePath = null;
			this.selectGeometryBitmap.IsSelecting = false;
			this.selectGeometryBitmap.LoadDefaultElement = true;
			this.selectGeometryBitmap.Location = new System.Drawing.Point( 562, 3 );
			this.selectGeometryBitmap.LockElements = true;
			this.selectGeometryBitmap.Material = null;
			this.selectGeometryBitmap.Name = "selectGeometryBitmap";
			this.selectGeometryBitmap.Profile = null;
			this.selectGeometryBitmap.QuantityInterval = false;
			this.selectGeometryBitmap.QuantityToSelect = ( (uint)( 1u ) );
			this.selectGeometryBitmap.Required = true;
			this.selectGeometryBitmap.RhinoMold = false;
			this.selectGeometryBitmap.SecondRing = null;
			this.selectGeometryBitmap.ShankCurve = null;
			this.selectGeometryBitmap.ShowFlipButton = false;
			this.selectGeometryBitmap.ShowTextInViewport = true;
			this.selectGeometryBitmap.SideCurve = null;
			this.selectGeometryBitmap.SignetTopCurve = null;
			this.selectGeometryBitmap.Size = new System.Drawing.Size( 554, 83 );
			this.selectGeometryBitmap.SubObjectSelection = false;
			this.selectGeometryBitmap.TabIndex = 65;
			this.selectGeometryBitmap.Texture = null;
			this.selectGeometryBitmap.WorkAsButton = false;
			this.selectGeometryBitmap.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>( this.SelectGeometryBitmapSelectedGeometry );
			// 
			// selectGeometryObjects
			// 
			this.selectGeometryObjects.BackColor = System.Drawing.Color.Transparent;
			this.selectGeometryObjects.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "selectGeometryObjects.BackgroundImage" ) ) );
			this.selectGeometryObjects.BailCurve = null;
			this.selectGeometryObjects.BaseCurve = null;
			this.selectGeometryObjects.ChannelProfile = null;
			this.selectGeometryObjects.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.selectGeometryObjects.CustomDisplayText = null;
			this.selectGeometryObjects.CustomToolTipBottomLeftText = null;
			this.selectGeometryObjects.CustomToolTipBottomRightText = null;
			this.selectGeometryObjects.CustomToolTipMainText = null;
			this.selectGeometryObjects.CustomToolTipTopLeftText = null;
			this.selectGeometryObjects.CustomToolTipTopRightText = null;
			this.selectGeometryObjects.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectGeometryObjects.Flash = true;
			this.selectGeometryObjects.Flip = false;
			this.selectGeometryObjects.GemTemplate = null;
			this.selectGeometryObjects.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
			this.selectGeometryObjects.HideElements = false;
			this.selectGeometryObjects.HideMainButton = false;
			this.selectGeometryObjects.ImagePath = null;
			this.selectGeometryObjects.IsSelecting = false;
			this.selectGeometryObjects.LoadDefaultElement = true;
			this.selectGeometryObjects.Location = new System.Drawing.Point( 3, 3 );
			this.selectGeometryObjects.LockElements = false;
			this.selectGeometryObjects.Material = null;
			this.selectGeometryObjects.Name = "selectGeometryObjects";
			this.selectGeometryObjects.Profile = null;
			this.selectGeometryObjects.QuantityInterval = false;
			this.selectGeometryObjects.QuantityToSelect = ( (uint)( 0u ) );
			this.selectGeometryObjects.Required = true;
			this.selectGeometryObjects.RhinoMold = false;
			this.selectGeometryObjects.SecondRing = null;
			this.selectGeometryObjects.ShankCurve = null;
			this.selectGeometryObjects.ShowFlipButton = false;
			this.selectGeometryObjects.ShowTextInViewport = true;
			this.selectGeometryObjects.SideCurve = null;
			this.selectGeometryObjects.SignetTopCurve = null;
			this.selectGeometryObjects.Size = new System.Drawing.Size( 553, 83 );
			this.selectGeometryObjects.SubObjectSelection = false;
			this.selectGeometryObjects.TabIndex = 66;
			this.selectGeometryObjects.Texture = null;
			this.selectGeometryObjects.WorkAsButton = false;
			this.selectGeometryObjects.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>( this.SelectGeometryObjectsSelectedGeometry );
			// 
			// ButtonAccept
			// 
			this.ButtonAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonAccept.Image = global::RhinoGold.Properties.Resources.ICO_BUTTON_OK;
			this.ButtonAccept.Location = new System.Drawing.Point( 3, 2 );
			this.ButtonAccept.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.ButtonAccept.Name = "ButtonAccept";
			this.ButtonAccept.Size = new System.Drawing.Size( 30, 30 );
			this.ButtonAccept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ButtonAccept.TabIndex = 69;
			this.ButtonAccept.Click += new System.EventHandler( this.ButtonAcceptClick );
			// 
			// ButtonHelp
			// 
			this.ButtonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonHelp.Image = global::RhinoGold.Properties.Resources.ICO_BUTTON_HELP;
			this.ButtonHelp.Location = new System.Drawing.Point( 66, 2 );
			this.ButtonHelp.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.ButtonHelp.Name = "ButtonHelp";
			this.ButtonHelp.Size = new System.Drawing.Size( 30, 30 );
			this.ButtonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ButtonHelp.TabIndex = 71;
			this.ButtonHelp.Click += new System.EventHandler( this.ButtonHelpClick );
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonCancel.Image = global::RhinoGold.Properties.Resources.ICO_BUTTON_CANCEL;
			this.ButtonCancel.Location = new System.Drawing.Point( 36, 2 );
			this.ButtonCancel.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size( 30, 30 );
			this.ButtonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ButtonCancel.TabIndex = 70;
			this.ButtonCancel.Click += new System.EventHandler( this.ButtonCancelClick );
			// 
			// ProgressBarColor
			// 
			this.ProgressBarColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProgressBarColor.Location = new System.Drawing.Point( 3, 98 );
			this.ProgressBarColor.Name = "ProgressBarColor";
			this.ProgressBarColor.Size = new System.Drawing.Size( 1119, 19 );
			this.ProgressBarColor.TabIndex = 73;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tableLayoutPanel1.Controls.Add( this.tableLayoutPanel2, 0, 0 );
			this.tableLayoutPanel1.Controls.Add( this.ProgressBarColor, 0, 1 );
			this.tableLayoutPanel1.Controls.Add( this.panel1, 0, 2 );
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point( 0, 19 );
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 95F ) );
			this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 25F ) );
			this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 15F ) );
			this.tableLayoutPanel1.Size = new System.Drawing.Size( 1125, 802 );
			this.tableLayoutPanel1.TabIndex = 74;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
			this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
			this.tableLayoutPanel2.Controls.Add( this.selectGeometryObjects, 0, 0 );
			this.tableLayoutPanel2.Controls.Add( this.selectGeometryBitmap, 1, 0 );
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point( 3, 3 );
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
			this.tableLayoutPanel2.Size = new System.Drawing.Size( 1119, 89 );
			this.tableLayoutPanel2.TabIndex = 75;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add( this.ButtonAccept );
			this.panel1.Controls.Add( this.ButtonCancel );
			this.panel1.Controls.Add( this.ButtonHelp );
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point( 3, 123 );
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size( 1119, 676 );
			this.panel1.TabIndex = 76;
			// 
			// UserControlColorByBitmap
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add( this.tableLayoutPanel1 );
			this.Name = "UserControlColorByBitmap";
			this.Size = new System.Drawing.Size( 1125, 821 );
			this.Load += new System.EventHandler( this.UserControlColorByBitmapLoad );
			this.Controls.SetChildIndex( this.tableLayoutPanel1, 0 );
			this.tableLayoutPanel1.ResumeLayout( false );
			this.tableLayoutPanel2.ResumeLayout( false );
			this.panel1.ResumeLayout( false );
			this.ResumeLayout( false );
		}
		#endregion
		#endregion
	}
}
