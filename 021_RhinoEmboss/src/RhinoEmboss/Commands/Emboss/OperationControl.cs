using System;
using System.ComponentModel;
using System.Drawing;
using Point = System.Drawing.Point;
using System.Linq;
using System.Windows.Forms;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.Kernel;
using RhinoEmboss.Properties;
using Rhino.Display;
using RhinoEmboss.Kernel.Gumballs;
using Rhino.Geometry;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Events;
using Resources;

namespace RhinoEmboss.Commands.Emboss
{
    public partial class OperationControl : UserControl, IDisposable
    {

        // Operation Control will wrap EmbossOpearion and hold user control buttons
        // colorPanel is an extended panel that provides links button and number labels

        private Curve profileCurve=null;

        //Gumballs
        //Objects members to manipulate 
        private Gumball1D heightGumball;
        private Gumball2Points boxGumball;

        // Scuplting gumball
        private AngleGumball angleGumball;

        private Gumball1D offsetGumball;

        /// <summary>
        /// Tracks whether this entry is highlighted in the panel.
        /// </summary>
        private bool isHighlighted;
        /// <summary>
        /// Tracks whether curve selection is in progress for this entry.
        /// </summary>
        private bool isCurveSelectionActive;

        //IMPORTANT OBJECT: ITS EMBOSSOPERATION
        private EmbossOperation currentOperation;
        private OperationSettingsDlg settingsDialog;

        private EventHandler mouseModeActivated;
        private EventHandler cleanedUp;
        private EventHandler operationRefreshed;
        private EventHandler labelNumClickHandler;
        private EventHandler settingsOpening;
        private EventHandler operationChanging;
        private EventHandler onChanged;
        private EventHandler selectionStarting;
        private EventHandler curvesSelected;
        private EventHandler curveButtonPressed;
        private EventHandler shiftGumballsToggled;
        private EventHandler controlMouseEnterHandler;
        private EventHandler placeImageRequiredHandler;
        private EventHandler onOffToggled;
        private EventHandler mouseDraggingDownHandler;
        private EventHandler mouseDraggingMoveHandler;
        private EventHandler mouseDraggingUpHandler;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonApply;
        public System.Windows.Forms.Button buttonCurve;
        private DevComponents.DotNetBar.PanelEx colorPanel;
        public System.Windows.Forms.Button buttonSettings;
        public System.Windows.Forms.Label labelNumOperation;
        private System.Windows.Forms.ToolTip toolTip;
        public System.Windows.Forms.Button buttonDelete;
        public System.Windows.Forms.Button buttonVisible;
        public System.Windows.Forms.Button buttonDuplicate;
        public System.Windows.Forms.Button buttonShowGumballs;
        public DevComponents.DotNetBar.ButtonX buttonXUndo;
        public System.Windows.Forms.Button buttonOnOff;
        private System.Windows.Forms.PictureBox pictureBoxPreview;
        public DevComponents.DotNetBar.RadialMenu radialMenu1;
        private DevComponents.DotNetBar.RadialMenuItem radialItemCurve;
        private DevComponents.DotNetBar.RadialMenuItem radialItemSettings;
        private DevComponents.DotNetBar.RadialMenuItem radialItemDelete;
        private DevComponents.DotNetBar.RadialMenuItem radialItemVisible;
        private DevComponents.DotNetBar.RadialMenuItem radialItemDuplicate;
        private DevComponents.DotNetBar.RadialMenuItem radialItemShowGumballs;
        private DevComponents.DotNetBar.RadialMenuItem radialItemUndo;
        private DevComponents.DotNetBar.RadialMenuItem radialItemOnOff;
        private DevComponents.DotNetBar.RadialMenuItem radialItemNumber;
        private DevComponents.DotNetBar.RadialMenuItem radialItemSculpt;


        #region Constructor
        /// <summary>
        /// Construction runs in a fixed order: designer controls first, then localized text over
        /// them, then the settings dialog, then one refresh. The dialog is subscribed before
        /// RefreshControl runs, so refreshes and dialog changes go through a single path from the
        /// start.
        /// </summary>
        public OperationControl(ref EmbossOperation operation)
        {
            InitializeComponent();
            // Localized text must come after InitializeComponent, because it writes into controls
            // that only exist once the designer code has created them.
            ApplyLocalizedText();

            // Important references:
            this.currentOperation = operation;
            // Add an operation settings diag
            settingsDialog = new OperationSettingsDlg(ref currentOperation);
            // Settings changes made in the dialog come back through OnSettingsDialogChanged. Without
            // this subscription, edits in the dialog would not reach this control.
            settingsDialog.OnSettingsDialogChange +=
                new EventHandler<SetingsChangedArgs>(OnSettingsDialogChanged);
            

            // A single refresh here brings the buttons and labels in line with the wrapped
            // operation before the control is first shown.
            this.RefreshControl();
        }

        
        #endregion

        
        #region Properties

        /// <summary>
        /// Gumball High Field Move
        /// </summary>
        public  Gumball2Points GumballHightFieldMove
        {
            // The setter only swaps the stored reference. Nothing else in this control is updated
            // when the gumball is replaced.
            get { return boxGumball; }
            set { boxGumball = value; }
        }


        /// <summary>
        /// Gets or sets the emboss operation wrapped by this control
        /// </summary>
        public EmbossOperation Operation
        {
            get { return currentOperation; }
            // The setter only replaces the field. The settings dialog keeps whatever it was given
            // in the constructor.
            set { currentOperation = value; }
        }

        /// <summary>
        /// Gets the Reference to the gumball offsetting mesh from the highfield
        /// </summary>
        public Gumball1D GumballOffset
        {
            // The offset gumball may be null until a caller assigns one; the constructor never
            // sets it.
            get { return offsetGumball; }
            set { offsetGumball = value; }
        }

        /// <summary>
        /// Gets the Reference to height gumball
        /// </summary>
        public Gumball1D GumballHeigth
        {
            // The height gumball likewise stays null until a caller assigns it.
            get { return heightGumball; }
            set { heightGumball = value; }
        }

        /// <summary>
        /// Scult Gumballs Container
        /// </summary>
        internal AngleGumball Sculpt
        {
            // The sculpt gumball is internal, so it can only be reached from within this assembly.
            // It is null until assigned.
            get { return angleGumball; }
            set { angleGumball = value; }
        }

        #endregion

        #region Events
        /// <summary>
        /// Event names and backing fields do not line up. OnSculptSwitched is stored in
        /// mouseModeActivated, so anything that raises it must invoke that field.
        /// </summary>
        public event EventHandler OnSculptSwitched
        {
            add { mouseModeActivated += value; }
            remove { mouseModeActivated -= value; }
        }

        /// <summary>
        /// On click delete button
        /// </summary>
        public event EventHandler OnDeleteClick
        {
            // OnDeleteClick handlers are stored in cleanedUp.
            add { cleanedUp += value; }
            remove { cleanedUp -= value; }
        }
        /// <summary>
        /// On change to or from normal to minimize
        /// </summary>
        public event EventHandler OnVisibilityChanged
        {
            // OnVisibilityChanged handlers are stored in operationRefreshed.
            add { operationRefreshed += value; }
            remove { operationRefreshed -= value; }
        }
        /// <summary>
        /// On label no. click
        /// </summary>
        public event EventHandler OnLabelNumClick
        {
            add { labelNumClickHandler += value; }
            remove { labelNumClickHandler -= value; }
        }
        /// <summary>
        /// On click mover button
        /// </summary>
        public event EventHandler OnShowSettings
        {
            add { settingsOpening += value; }
            remove { settingsOpening -= value; }
        }
        /// <summary>
        /// On change operation type
        /// </summary>
        public event EventHandler OnOperationTypeChanged
        {
            add { operationChanging += value; }
            remove { operationChanging -= value; }
        }
        /// <summary>
        /// On accept changes in settings
        /// </summary>
        public event EventHandler OnSettingsChanged
        {
            add { onChanged += value; }
            remove { onChanged -= value; }
        }
        /// <summary>
        /// On requesting loading a curve
        /// </summary>
        public event EventHandler OnStartSelectingCurve
        {
            add { selectionStarting += value; }
            remove { selectionStarting -= value; }
        }
        /// <summary>
        /// When closing curve dialog, must end selection mode
        /// </summary>
        public event EventHandler OnEndSelectingCurve
        {
            add { curvesSelected += value; }
            remove { curvesSelected -= value; }
        }
        /// <summary>
        /// When an operation duplication is required
        /// </summary>
        public event EventHandler OnDuplicateClick
        {
            // OnDuplicateClick handlers are stored in curveButtonPressed, not in a duplicate-named
            // field. Anything raising this event must invoke that field.
            add { curveButtonPressed += value; }
            remove { curveButtonPressed -= value; }
        }
        /// <summary>
        /// when changing gumball visibility including rotated, etc
        /// </summary>
        public event EventHandler OnShowGumballsShiftClick
        {
            add { shiftGumballsToggled += value; }
            remove { shiftGumballsToggled -= value; }
        }
        /// <summary>
        /// Notifies that mouse is over the control
        /// </summary>
        public event EventHandler OnControlMouseEnter
        {
            add { controlMouseEnterHandler += value; }
            remove { controlMouseEnterHandler -= value; }
        }
        /// <summary>
        /// Request to load an image into the operation
        /// </summary>
        public event EventHandler OnPlaceImageRequired
        {
            add { placeImageRequiredHandler += value; }
            remove { placeImageRequiredHandler -= value; }
        }
        /// <summary>
        /// when 'Undo' button is click, undo changes
        /// </summary>
        public event EventHandler OnUndoClick
        {
            // OnUndoClick handlers are stored in onOffToggled, so invoking that field raises the
            // undo event, not an on/off event.
            add { onOffToggled += value; }
            remove { onOffToggled -= value; }
        }
        /// <summary>
        /// Mouse dragging direct to document
        /// </summary>
        public event EventHandler OnMouseDraggingDown
        {
            add { mouseDraggingDownHandler += value; }
            remove { mouseDraggingDownHandler -= value; }
        }
        /// <summary>
        /// mouse dragging...
        /// </summary>
        public event EventHandler OnMouseDraggingMove
        {
            add { mouseDraggingMoveHandler += value; }
            remove { mouseDraggingMoveHandler -= value; }
        }
        /// <summary>
        /// Mouse up dragging
        /// </summary>
        public event EventHandler OnMouseDraggingUp
        {
            add { mouseDraggingUpHandler += value; }
            remove { mouseDraggingUpHandler -= value; }
        }

        #endregion

        #region destructor
        ~OperationControl()
        {
            Dispose(false);
        }
        #endregion

        private void OnOperationControlLoad(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Places the radial menu relative to its own screen position just before it opens. The
        /// result is written to MenuLocation in both branches.
        /// </summary>
        private void PositionRadialMenu(object sender, 
            CancelableEventSourceArgs e)
        {
            RadialMenu theMenu = (RadialMenu)sender;
            // Converts the menu's Location into screen coordinates, because MenuLocation is given
            // in screen space.
            Point theMenuPoint = theMenu.PointToScreen(theMenu.Location);

            // A menu whose screen X is under 100 sits near the left edge, so the popup is pushed
            // right instead of left. For example, (50, 300) becomes (70, 216).
            if (theMenuPoint.X < 100)
            {
                theMenuPoint.X = theMenuPoint.X + 20;
                theMenuPoint.Y = theMenuPoint.Y - 84;
                theMenu.MenuLocation = theMenuPoint;
            }

            else
            {
                // Otherwise the popup is moved left and up. For example, (500, 300) becomes (394,
                // 215).
                theMenuPoint.X = theMenuPoint.X - 106;
                theMenuPoint.Y = theMenuPoint.Y - 85;
                theMenu.MenuLocation = theMenuPoint;
            }                        
        }
    }
}
