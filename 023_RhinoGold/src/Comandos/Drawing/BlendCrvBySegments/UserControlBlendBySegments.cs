/*
 * Runs an interactive panel that joins two picked curves with a chain of blend segments and
 * previews the result in red in the Rhino viewports. The curves come from the document's current
 * selection on Load, or later from the SelectGeometry control. The first becomes _crvToBlendTo and
 * the second _crvToBlend, and an untrimmed duplicate of each is kept. Two gumballs on each curve
 * trim the working curves, and every trim, spinner change or switch toggle rebuilds _currentOutput
 * through refreshCurve. KillControl ends the session, can add the result curves to the document,
 * and detaches the display hooks attached on Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Collections;

using RGLocalization;

using Icons;

using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;

using EvroTra.Geometry;
using EvroTra.Gumballs;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Drawing.BlendCrvBySegments
{
    /// <summary>
    /// The base constructor receives the command identifier, and KillControl overrides the base
    /// teardown so the preview, gumballs and display hooks are cleared before the base runs.
    /// </summary>
    public class UserControlBlendBySegments : MainRhinoGoldUserControl
    {
        #region Fields

        /// <summary>
        /// Latest blend result, replaced on each refreshCurve call; the display handlers draw it
        /// and KillControl adds its Curves to the document.
        /// </summary>
        private EvroTra.Geometry.BlendCrvBySegments _currentOutput;
        /// <summary>
        /// Working curve passed to the blend; the gumball drag handler replaces it with a trimmed
        /// piece of _CrvToBlendTo.
        /// </summary>
        private Curve _crvToBlendTo;
        /// <summary>
        /// Untrimmed duplicate that every trim starts from, so successive drags do not shrink the
        /// curve cumulatively.
        /// </summary>
        private Curve _CrvToBlendTo;
        /// <summary>
        /// Second working curve, trimmed from _CrvToBlend by the second gumball pair.
        /// </summary>
        private Curve _crvToBlend;
        private Curve _CrvToBlend;
        /// <summary>
        /// _gStart and _gEnd ride on _crvToBlendTo, and _gStart2 and _gEnd2 ride on _crvToBlend;
        /// together they mark the kept interval of each curve.
        /// </summary>
        private GumballOnCurve _gStart;
        private GumballOnCurve _gEnd;
        private GumballOnCurve _gStart2;
        private GumballOnCurve _gEnd2;

        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label1;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry1;
        private DevComponents.DotNetBar.ButtonX buttonHelp;
        private DevComponents.DotNetBar.ButtonX buttonCancel;
        private DevComponents.DotNetBar.ButtonX buttonOk;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonTCBorBezier;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonTangent;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonReverse;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelParameters;
        private System.Windows.Forms.Panel panelMain;
        /// <summary>
        /// Container disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor / Destructor

        public UserControlBlendBySegments()
            : base( Common.comBlendCrvBySegments )
        {
            InitializeComponent();

            // Localized strings are applied after InitializeComponent, so they replace the texts
            // the designer code set.
            base.SetTopic( Localize.sBlend_by_Segments );

            label1.Text = Localize.sSegments;
            label2.Text = Localize.sEnds;
            label3.Text = Localize.sTangent;
            label4.Text = Localize.sFlip;
            groupPanel1.Text = Localize.sParameters;

            ToolTip tl = new ToolTip();
            tl.AutoPopDelay = 5000;
            tl.InitialDelay = 500;
            tl.ReshowDelay = 500;
            tl.ShowAlways = true;

            tl.SetToolTip( buttonOk, Localize.sOK );
            tl.SetToolTip( buttonHelp, Localize.sHelp );
            tl.SetToolTip( buttonCancel, Localize.sCancel );

            setLocalization();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Action

        private void buttonHelp_Click( object sender, EventArgs e )
        {
            EvroTra.Tools.Help.RunHelp( "blend_by_segments" );
        }

        #region Localization
        private void setLocalization()
        {
            ThemeColors.SetForegroundColor( groupPanel1 );
            ThemeColors.SetForegroundColor( label1 );
            ThemeColors.SetForegroundColor( label3 );
            ThemeColors.SetForegroundColor( label2 );
            ThemeColors.SetForegroundColor( label4 );
        }
        #endregion


        /// <summary>
        /// When addToDoc is false, as with the cancel button, only the preview and gumballs are
        /// torn down and nothing is added.
        /// </summary>
        public override void KillControl( bool addToDoc = true )
        {
            selectGeometry1.UnlockObjects();

            if( addToDoc )
            {
                if( _currentOutput != null )
                {
                    Curve[] curves = _currentOutput.Curves;

                    if( curves != null && curves.Length > 0 )
                    {
                        // Wrapping all AddCurve calls in one undo record lets a single undo remove
                        // every segment of the blend.
                        uint undoSerialNumber = RhinoDoc.ActiveDoc.BeginUndoRecord( Localize.sBlend_by_Segments );

                        foreach( Curve curve in curves )
                        {
                            Guid g = RhinoDoc.ActiveDoc.Objects.AddCurve( curve );
                        }

                        RhinoDoc.ActiveDoc.EndUndoRecord( undoSerialNumber );
                    }
                }
            }

            EnableGumballs( false );

            // The handlers were attached to static DisplayPipeline events on Load; without
            // removing them, drawing would continue after the panel closes.
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;

            base.KillControl( addToDoc );
        }

        private void buttonCloseApply_Click( object sender, EventArgs e )
        {
            KillControl( false );
        }

        private void buttonApply_Click( object sender, EventArgs e )
        {
            KillControl( true );
        }

        /// <summary>
        /// The handler acts only once at least two curves are selected; with fewer, the previous
        /// curves and preview stay as they are.
        /// </summary>
        private void selectGeometry1_SelectedGeometry( object sender, GeometryArgs e )
        {
            List<Curve> curves = selectGeometry1.Curves;

            if( curves != null && curves.Count > 1 )
            {
                // Disabling first drops the gumballs bound to the previous curves before new ones
                // are built on the new pair.
                EnableGumballs( false );

                _crvToBlendTo = curves[ 0 ];
                _crvToBlend = curves[ 1 ];

                _CrvToBlendTo = _crvToBlendTo.DuplicateCurve();
                _CrvToBlend = _crvToBlend.DuplicateCurve();

                // Rebuilding before the gumballs exist does not depend on any drag; the new
                // gumballs start at the domain ends, so the curves start untrimmed.
                refreshCurve();
                EnableGumballs( true );
            }
        }

        private void numericUpDown1_ValueChanged( object sender, EventArgs e )
        {
            refreshCurve();
        }

        private void switchButtonTangent_ValueChanged( object sender, EventArgs e )
        {
            refreshCurve();
        }

        private void switchButtonTCBorBezier_ValueChanged( object sender, EventArgs e )
        {
            refreshCurve();
        }

        private void switchButtonReverse_ValueChanged( object sender, EventArgs e )
        {
            refreshCurve();
        }

        /// <summary>
        /// Registers the preview hooks and, if exactly two curves are already selected, starts the
        /// session with them without a pick.
        /// </summary>
        private void _UserControlBlendBySegments_Load( object sender, EventArgs e )
        {
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;

            // Agrega las curvas seleccionadas al SelectGeometry
            var selObjs = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects( false, false );

            List<Guid> selCurves = new List<Guid>();
            foreach( var item in selObjs )
            {
                switch( item.Geometry )
                {
                    case Curve curve:
                        // Only the first two curves found are kept, and any other geometry type is
                        // skipped, so the == 2 test below fails only when fewer than two curves
                        // are selected.
                        if( selCurves.Count < 2 ) selCurves.Add( item.Id );
                        break;
                }
            }

            if( selCurves.Count == 2 )
            {
                selectGeometry1.SetCurveIDs( selCurves );

                _crvToBlendTo = selectGeometry1.Curves[ 0 ];
                _crvToBlend = selectGeometry1.Curves[ 1 ];

                _CrvToBlendTo = _crvToBlendTo.DuplicateCurve();
                _CrvToBlend = _crvToBlend.DuplicateCurve();

                EnableGumballs( true );
                refreshCurve();
            }
        }

        private void refreshCurve()
        {
            // Reads the segment count, clamps it to a minimum, then rebuilds the blend from the
            // current working curves and switch states.
            int numerOfSeg = Convert.ToInt32( numericUpDown1.Value );

            // With switchButtonTCBorBezier on, at least 2 segments are required, otherwise at
            // least 1. For example, a value of 1 with the switch on is raised to 2. Writing Value
            // raises ValueChanged, which calls refreshCurve once more; that pass is already in
            // range and skips the clamp.
            if( switchButtonTCBorBezier.Value == true )
            {
                if( numerOfSeg < 2 )
                {
                    numerOfSeg = 2;
                    numericUpDown1.Value = 2;
                }
            }
            else
            {
                if( numerOfSeg < 1 )
                {
                    numerOfSeg = 1;
                    numericUpDown1.Value = 1;
                }
            }

            // Before any curves are chosen, only the clamp runs and no output is built.
            if( _crvToBlendTo != null && _crvToBlend != null )
            {
                _currentOutput = new
                   EvroTra.Geometry.BlendCrvBySegments( new
                        EvroTra.Geometry.BlendCrvBySegments.InterconnectCurvesParams(
                           _crvToBlendTo,
                           _crvToBlend,
                           numerOfSeg,
                           switchButtonTCBorBezier.Value,
                           switchButtonTangent.Value,
                           switchButtonReverse.Value )
                   );
                // Redraw makes the display handlers run again with the new _currentOutput.
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// When enabled, each gumball is placed at one end of its curve's domain. When disabled,
        /// each is switched off and its reference dropped, so drag handlers no longer see them.
        /// </summary>
        private void EnableGumballs( bool enable )
        {
            if( enable )
            {
                if( _crvToBlendTo != null )
                {
                    _gStart = new GumballOnCurve( _crvToBlendTo )
                    {
                        T = _crvToBlendTo.Domain.Min,
                        Enabled = true
                    };

                    _gStart.OnDragging += Gumball_Dragging;
                }

                if( _crvToBlendTo != null )
                {
                    _gEnd = new GumballOnCurve( _crvToBlendTo )
                    {
                        T = _crvToBlendTo.Domain.Max,
                        Enabled = true
                    };

                    _gEnd.OnDragging += Gumball_Dragging;
                }

                if( _crvToBlend != null )
                {
                    _gStart2 = new GumballOnCurve( _crvToBlend )
                    {
                        T = _crvToBlend.Domain.Min,
                        Enabled = true
                    };
                    _gStart2.OnDragging += Gumball_Dragging2;
                }

                if( _crvToBlend != null )
                {
                    _gEnd2 = new GumballOnCurve( _crvToBlend )
                    {
                        T = _crvToBlend.Domain.Max,
                        Enabled = true
                    };
                    _gEnd2.OnDragging += Gumball_Dragging2;
                }
            }
            else
            {
                if( _gStart != null ) _gStart.Enabled = false;

                if( _gEnd != null ) _gEnd.Enabled = false;

                if( _gStart2 != null ) _gStart2.Enabled = false;

                if( _gEnd2 != null ) _gEnd2.Enabled = false;

                _gStart = null;
                _gEnd = null;
                _gStart2 = null;
                _gEnd2 = null;
            }
        }

        /// <summary>
        /// Trims from the untrimmed copy between the two gumball parameters, swapping them if they
        /// are crossed. For example, on a domain [0,10] with start dragged to 7 and end at 3, the
        /// trim interval becomes [3,7].
        /// </summary>
        private void Gumball_Dragging( object sender, EventArgs e )
        {
            double t1 = _gStart.T;
            double t2 = _gEnd.T;

            if( t1 > t2 )
            {
                double tTemp = t1;
                t1 = t2;
                t2 = tTemp;
            }

            var dom = new Interval( t1, t2 );

            _crvToBlendTo = _CrvToBlendTo.Trim( dom );

            refreshCurve();
        }

        /// <summary>
        /// Same as Gumball_Dragging, but it uses the second gumball pair and trims _CrvToBlend into
        /// _crvToBlend.
        /// </summary>
        private void Gumball_Dragging2( object sender, EventArgs e )
        {
            double t1 = _gStart2.T;
            double t2 = _gEnd2.T;

            if( t1 > t2 )
            {
                double tTemp = t1;
                t1 = t2;
                t2 = tTemp;
            }

            var dom = new Interval( t1, t2 );

            _crvToBlend = _CrvToBlend.Trim( dom );

            refreshCurve();
        }

        /// <summary>
        /// The preview curves are not document objects, so their boxes are added here so the view's
        /// bounds, used for clipping and zooming, include them.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox( object sender, CalculateBoundingBoxEventArgs e )
        {
            if( _currentOutput != null )
            {
                if( _currentOutput.Curves == null )
                    return;

                foreach( var item in _currentOutput.Curves )
                {
                    e.IncludeBoundingBox( item.GetBoundingBox( true ) );
                }
            }
        }

        /// <summary>
        /// Draws each result curve in red after document objects; it skips the drawing while no
        /// result exists or its Curves are null.
        /// </summary>
        private void DisplayPipeline_PostDrawObjects( object sender, DrawEventArgs e )
        {
            if( _currentOutput != null )
            {
                if( _currentOutput.Curves == null )
                    return;

                foreach( var item in _currentOutput.Curves )
                {
                    e.Display.DrawCurve( item, Color.Red );
                }
            }
        }

        /// <summary>
        /// Enter forces a rebuild even when the typed value has not yet been committed as a
        /// ValueChanged.
        /// </summary>
        private void num_KeyUp( object sender, KeyEventArgs e )
        {
            if( e.KeyCode == Keys.Enter ) refreshCurve();
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: the selector sits above a two-column parameter grid of labels and
        /// controls, with OK, cancel and help in a bottom strip. The spinner starts at 3 and the
        /// selector asks for two curves.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( UserControlBlendBySegments ) );
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.selectGeometry1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.buttonHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancel = new DevComponents.DotNetBar.ButtonX();
            this.buttonOk = new DevComponents.DotNetBar.ButtonX();
            this.switchButtonTCBorBezier = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchButtonTangent = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchButtonReverse = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelParameters = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.panelMain = new System.Windows.Forms.Panel();
            ( (System.ComponentModel.ISupportInitialize)( this.numericUpDown1 ) ).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanelParameters.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDown1.Location = new System.Drawing.Point( 568, 3 );
            this.numericUpDown1.Name = StringTable2.ReadString( 113960 );
            this.numericUpDown1.Size = new System.Drawing.Size( 559, 20 );
            this.numericUpDown1.TabIndex = 2;
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown1.Value = new decimal( new int[] { 3, 0, 0, 0 } );
            this.numericUpDown1.ValueChanged += new System.EventHandler( this.numericUpDown1_ValueChanged );
            this.numericUpDown1.KeyUp += new System.Windows.Forms.KeyEventHandler( this.num_KeyUp );
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point( 3, 0 );
            this.label1.Name = StringTable2.ReadString( 113989 );
            this.label1.Size = new System.Drawing.Size( 559, 27 );
            this.label1.TabIndex = 3;
            this.label1.Text = StringTable2.ReadString( 114016 );
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selectGeometry1
            // 
            this.selectGeometry1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.selectGeometry1.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry1.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( StringTable2.ReadString( 49510 ) ) ) );
            this.selectGeometry1.BailCurve = null;
            this.selectGeometry1.BaseCurve = null;
            this.selectGeometry1.ChannelProfile = null;
            this.selectGeometry1.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry1.CustomDisplayText = null;
            this.selectGeometry1.CustomToolTipBottomLeftText = null;
            this.selectGeometry1.CustomToolTipBottomRightText = null;
            this.selectGeometry1.CustomToolTipMainText = null;
            this.selectGeometry1.CustomToolTipTopLeftText = null;
            this.selectGeometry1.CustomToolTipTopRightText = null;
            this.selectGeometry1.Flash = true;
            this.selectGeometry1.Flip = false;
            this.selectGeometry1.GemTemplate = null;
            this.selectGeometry1.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.selectGeometry1.HideElements = false;
            this.selectGeometry1.HideMainButton = false;
            this.selectGeometry1.ImagePath = null;
            this.selectGeometry1.IsSelecting = false;
            this.selectGeometry1.LoadDefaultElement = true;
            this.selectGeometry1.Location = new System.Drawing.Point( 3, 3 );
            this.selectGeometry1.LockElements = true;
            this.selectGeometry1.Material = null;
            this.selectGeometry1.Name = StringTable2.ReadString( 49573 );
            this.selectGeometry1.Profile = null;
            this.selectGeometry1.QuantityInterval = false;
            this.selectGeometry1.QuantityToSelect = ( (uint)( 2u ) );
            this.selectGeometry1.Required = true;
            this.selectGeometry1.RhinoMold = false;
            this.selectGeometry1.SecondRing = null;
            this.selectGeometry1.ShankCurve = null;
            this.selectGeometry1.ShowAddButton = false;
            this.selectGeometry1.ShowFlipButton = false;
            this.selectGeometry1.ShowTextInViewport = true;
            this.selectGeometry1.SideCurve = null;
            this.selectGeometry1.SignetTopCurve = null;
            this.selectGeometry1.Size = new System.Drawing.Size( 1136, 74 );
            this.selectGeometry1.SubObjectSelection = false;
            this.selectGeometry1.TabIndex = 5;
            this.selectGeometry1.Texture = null;
            this.selectGeometry1.WorkAsButton = false;
            this.selectGeometry1.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>( this.selectGeometry1_SelectedGeometry );
            // 
            // buttonHelp
            // 
            this.buttonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonHelp.Image = RhinoGold.Properties.Resources.help;
            this.buttonHelp.Location = new System.Drawing.Point( 77, 3 );
            this.buttonHelp.Name = StringTable2.ReadString( 107934 );
            this.buttonHelp.Size = new System.Drawing.Size( 33, 35 );
            this.buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonHelp.TabIndex = 69;
            this.buttonHelp.Click += new System.EventHandler( this.buttonHelp_Click );
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonCancel.Image = RhinoGold.Properties.Resources.delete;
            this.buttonCancel.Location = new System.Drawing.Point( 40, 3 );
            this.buttonCancel.Name = StringTable2.ReadString( 23337 );
            this.buttonCancel.Size = new System.Drawing.Size( 33, 35 );
            this.buttonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonCancel.TabIndex = 68;
            this.buttonCancel.Click += new System.EventHandler( this.buttonCloseApply_Click );
            // 
            // buttonOk
            // 
            this.buttonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonOk.Image = RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.buttonOk.Location = new System.Drawing.Point( 3, 3 );
            this.buttonOk.Name = StringTable2.ReadString( 23391 );
            this.buttonOk.Size = new System.Drawing.Size( 33, 35 );
            this.buttonOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonOk.TabIndex = 67;
            this.buttonOk.Click += new System.EventHandler( this.buttonApply_Click );
            // 
            // switchButtonTCBorBezier
            // 
            this.switchButtonTCBorBezier.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonTCBorBezier.Location = new System.Drawing.Point( 568, 57 );
            this.switchButtonTCBorBezier.Name = StringTable2.ReadString( 114033 );
            this.switchButtonTCBorBezier.Size = new System.Drawing.Size( 65, 20 );
            this.switchButtonTCBorBezier.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonTCBorBezier.TabIndex = 70;
            this.switchButtonTCBorBezier.ValueChanged += new System.EventHandler( this.switchButtonTCBorBezier_ValueChanged );
            // 
            // switchButtonTangent
            // 
            this.switchButtonTangent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonTangent.Location = new System.Drawing.Point( 568, 30 );
            this.switchButtonTangent.Name = StringTable2.ReadString( 114080 );
            this.switchButtonTangent.Size = new System.Drawing.Size( 65, 20 );
            this.switchButtonTangent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonTangent.TabIndex = 71;
            this.switchButtonTangent.ValueChanged += new System.EventHandler( this.switchButtonTangent_ValueChanged );
            // 
            // switchButtonReverse
            // 
            this.switchButtonReverse.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonReverse.Location = new System.Drawing.Point( 568, 84 );
            this.switchButtonReverse.Name = StringTable2.ReadString( 114119 );
            this.switchButtonReverse.Size = new System.Drawing.Size( 65, 20 );
            this.switchButtonReverse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonReverse.TabIndex = 72;
            this.switchButtonReverse.ValueChanged += new System.EventHandler( this.switchButtonReverse_ValueChanged );
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point( 3, 54 );
            this.label2.Name = StringTable2.ReadString( 114152 );
            this.label2.Size = new System.Drawing.Size( 559, 27 );
            this.label2.TabIndex = 73;
            this.label2.Text = StringTable2.ReadString( 114171 );
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point( 3, 27 );
            this.label3.Name = StringTable2.ReadString( 114180 );
            this.label3.Size = new System.Drawing.Size( 559, 27 );
            this.label3.TabIndex = 74;
            this.label3.Text = StringTable2.ReadString( 114205 );
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point( 3, 81 );
            this.label4.Name = StringTable2.ReadString( 114220 );
            this.label4.Size = new System.Drawing.Size( 559, 27 );
            this.label4.TabIndex = 75;
            this.label4.Text = StringTable2.ReadString( 114239 );
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add( this.tableLayoutPanelParameters );
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point( 3, 83 );
            this.groupPanel1.Name = StringTable2.ReadString( 6449 );
            this.groupPanel1.Size = new System.Drawing.Size( 1136, 129 );
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 76;
            this.groupPanel1.Text = StringTable2.ReadString( 105175 );
            // 
            // tableLayoutPanelParameters
            // 
            this.tableLayoutPanelParameters.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelParameters.ColumnCount = 2;
            this.tableLayoutPanelParameters.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanelParameters.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanelParameters.Controls.Add( this.label1, 0, 0 );
            this.tableLayoutPanelParameters.Controls.Add( this.switchButtonReverse, 1, 3 );
            this.tableLayoutPanelParameters.Controls.Add( this.numericUpDown1, 1, 0 );
            this.tableLayoutPanelParameters.Controls.Add( this.label4, 0, 3 );
            this.tableLayoutPanelParameters.Controls.Add( this.label3, 0, 1 );
            this.tableLayoutPanelParameters.Controls.Add( this.label2, 0, 2 );
            this.tableLayoutPanelParameters.Controls.Add( this.switchButtonTCBorBezier, 1, 2 );
            this.tableLayoutPanelParameters.Controls.Add( this.switchButtonTangent, 1, 1 );
            this.tableLayoutPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelParameters.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanelParameters.Name = StringTable2.ReadString( 45711 );
            this.tableLayoutPanelParameters.RowCount = 4;
            this.tableLayoutPanelParameters.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 25F ) );
            this.tableLayoutPanelParameters.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 25F ) );
            this.tableLayoutPanelParameters.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 25F ) );
            this.tableLayoutPanelParameters.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 25F ) );
            this.tableLayoutPanelParameters.Size = new System.Drawing.Size( 1130, 108 );
            this.tableLayoutPanelParameters.TabIndex = 76;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelMain.Controls.Add( this.selectGeometry1, 0, 0 );
            this.tableLayoutPanelMain.Controls.Add( this.groupPanel1, 0, 1 );
            this.tableLayoutPanelMain.Location = new System.Drawing.Point( 2, 2 );
            this.tableLayoutPanelMain.Name = StringTable2.ReadString( 35717 );
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 80F ) );
            this.tableLayoutPanelMain.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 135F ) );
            this.tableLayoutPanelMain.Size = new System.Drawing.Size( 1142, 215 );
            this.tableLayoutPanelMain.TabIndex = 77;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add( this.buttonOk );
            this.panelButtons.Controls.Add( this.buttonHelp );
            this.panelButtons.Controls.Add( this.buttonCancel );
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point( 0, 757 );
            this.panelButtons.Name = StringTable2.ReadString( 7420 );
            this.panelButtons.Size = new System.Drawing.Size( 1153, 40 );
            this.panelButtons.TabIndex = 77;
            // 
            // panelMain
            // 
            this.panelMain.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.panelMain.AutoScroll = true;
            this.panelMain.Controls.Add( this.tableLayoutPanelMain );
            this.panelMain.Location = new System.Drawing.Point( 4, 22 );
            this.panelMain.Name = StringTable2.ReadString( 7450 );
            this.panelMain.Size = new System.Drawing.Size( 1147, 734 );
            this.panelMain.TabIndex = 78;
            // 
            // UserControlBlendBySegments
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add( this.panelMain );
            this.Controls.Add( this.panelButtons );
            this.Name = StringTable2.ReadString( 114248 );
            this.Size = new System.Drawing.Size( 1153, 797 );
            this.Load += new System.EventHandler( this._UserControlBlendBySegments_Load );
            this.Controls.SetChildIndex( this.panelButtons, 0 );
            this.Controls.SetChildIndex( this.panelMain, 0 );
            ( (System.ComponentModel.ISupportInitialize)( this.numericUpDown1 ) ).EndInit();
            this.groupPanel1.ResumeLayout( false );
            this.tableLayoutPanelParameters.ResumeLayout( false );
            this.tableLayoutPanelParameters.PerformLayout();
            this.tableLayoutPanelMain.ResumeLayout( false );
            this.panelButtons.ResumeLayout( false );
            this.panelMain.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        #endregion
    }
}
