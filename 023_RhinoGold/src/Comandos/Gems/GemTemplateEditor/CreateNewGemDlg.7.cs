/*
 * Part of the gem template editor dialog. It holds the gem template being built (_gem), the source
 * mesh and its document id, the display switches and the form's controls. The constructor builds
 * the controls, localizes their texts and adds tooltips. Saving checks the template and writes it
 * as a .3dm file into the gem templates folder. Swapping vertices lets the user pick a mesh vertex
 * and a destination index, rebuilds _mesh through ChangeVertixInMesh and puts it back into the
 * document under _meshId. The view button cycles the vertex index display mode and then redraws
 * the viewports.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.Input;
using EvroTra;
using EvroTra.Geometry;

namespace RhinoGold.Comandos.Gems.GemTemplateEditor
{
    /// <summary>
    /// Dialog to create new gem
    /// </summary>
    public partial class CreateNewGemDlg : DevComponents.DotNetBar.RibbonForm
    {
        #region Private variables

        /// <summary>
        ///     File gem object to be edit or create
        /// </summary>
        private GemTemplate _gem = new GemTemplate();

        /// <summary>
        ///     Source mesh to set gem info from.
        /// </summary>
        private Mesh _mesh;

        /// <summary>
        ///     File name for the gem template.
        /// </summary>
        private string _filename = string.Empty;

        /// <summary>
        ///     Variable used to check if the current object was
        ///     changed by the user after "select from mesh" button is clicked
        /// </summary>
        private bool _background = false;

        /// <summary>
        /// Display switches for the viewport. Of these, only _showVerticesIndices is changed in the
        /// handlers below, where OnViewClick cycles it.
        /// </summary>
        private bool _showVertices = false;

        /// <summary>
        /// Holds one of three modes, None, All or FourBorders. OnViewClick steps through them in
        /// that order and then wraps back to None.
        /// </summary>
        private VerticesIndecesDisplay _showVerticesIndices = VerticesIndecesDisplay.None;

        private bool _showFaceVerticesIndices = false;

        private bool _showAxisFlag = false;

        private bool _showBaseCurve = false;

        private bool _planeView = false;

        private readonly Color _axisXColor = Color.DarkViolet;

        private readonly Color _axisZColor = Color.Gray;

        /// <summary>
        /// Colors for the pavilion, girdle and crown regions. They are readonly, so they are fixed
        /// when the form is constructed.
        /// </summary>
        private readonly Color _pavColor = Color.DarkCyan;
        private readonly Color _girdleColor = Color.DarkSalmon;
        private readonly Color _crownColor = Color.DarkOrange;
        /// <summary>
        /// Id of the Rhino document object that BtnSwapVertices_OnClick replaces with the edited
        /// _mesh. It must match the object _mesh came from, or Replace targets the wrong object or
        /// none.
        /// </summary>
        private Guid _meshId;
        private IContainer components;
        private TextBox tbGemName;
        private ButtonX btnSave;
        private ButtonX btnCancel;
        private Label label4;
        private Label label8;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label14;
        private Label label15;
        private Label label19;
        private PictureBox picTopView;
        private PictureBox picBottomView;
        private PictureBox picRigthView;
        private PictureBox picFrontView;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private ButtonX buttonX_Hide;
        private ButtonX buttonX_Show_girgle;
        private ButtonX buttonX_Show_table;
        private ButtonX buttonX_Show_pav;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelGemName;
        private ButtonX buttonX_Help;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelPlanesView;
        private ButtonX btnShowIndex;
        private DevComponents.DotNetBar.RibbonControl createGemRibbonControl;
        private DevComponents.DotNetBar.RibbonPanel ribbonFilePanel;
        private DevComponents.DotNetBar.RibbonBar ribbonBarBaseCurve;
        private DevComponents.DotNetBar.ButtonItem buttonItemCrown;
        private DevComponents.DotNetBar.RibbonBar ribbonBarFaces;
        private DevComponents.DotNetBar.ButtonItem buttonItemTable;
        private DevComponents.DotNetBar.RibbonTabItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItemGirdle;
        private DevComponents.DotNetBar.ButtonItem buttonItemPavillion;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.RibbonBar ribbonBar2;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ComboBoxItem comboBoxItemType;
        private DevComponents.DotNetBar.ButtonItem btnComboItemGetObj;
        private DevComponents.DotNetBar.CheckBoxItem checkBoxIsRounded;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.ButtonX buttonX_SwapVertex;
        private DevComponents.DotNetBar.RibbonBar ribbonBar3;
        private DevComponents.DotNetBar.ButtonItem buttonItemThumbnail;
        private DevComponents.DotNetBar.ButtonItem buttonItemThumbnailsManual;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelFaces;
        private ButtonX buttonX_Show_Crown;
        #endregion
        #region Constructors

        /// <summary>
        /// Default constructor for "Create new Gem" Dialog
        /// </summary>
        public CreateNewGemDlg()
        {

            // Must run first. FormatControls and the localization lines below all dereference
            // controls that are created here, and calling them earlier would throw
            // NullReferenceException.
            InitializeComponent();
            // Applies the shared formatting before the texts are set, so the localized strings
            // land on controls that already have their final styling.
            FormatControls();

            // Localization 
            this.buttonItem1.Text = Localize.sEdition;
            this.ribbonBar2.Text = Localize.sLimit;
            this.ribbonBarFaces.Text = Localize.sFaces;
            this.ribbonBarBaseCurve.Text = Localize.sBase_Curve;
            this.groupPanelPlanesView.Text = Localize.sGem_Previews;
            this.groupPanelFaces.Text = Localize.sGeometric_Info;
            this.btnComboItemGetObj.Text = Localize.sLoad_from_file;
            this.buttonItem3.Text = Localize.sSelect_from_mesh;
            this.buttonItem2.Text = Localize.sTable;
            this.buttonItemCrown.Text = Localize.sCrown;
            this.buttonItem4.Text = Localize.sGirdle;
            this.buttonItemPavillion.Text = Localize.sPavillion;
            this.buttonItemTable.Text = Localize.sTable_Crown_Border;
            this.buttonItemGirdle.Text = Localize.sCrown_Girdle_Border;
            this.buttonItemThumbnail.Text = Localize.sBase_Curve;
            comboItem1.Text = Localize.sCircle;
            comboItem2.Text = Localize.sNurbs;
            comboItem3.Text = Localize.sPolyline;
            checkBoxIsRounded.Text = Localize.sIsRounded;

            // Form caption, group title and labels. Every Show/Hide button, buttonX_Hide included,
            // is given the same sShow text.
            Text = Localize.sGem_Template_Editor;
            groupPanelGemName.Text = Localize.sGem_Name;
            label23.Text = Localize.sTop;
            label24.Text = Localize.sBottom;
            label25.Text = Localize.sSide;
            label27.Text = Localize.sFront;
            buttonItemThumbnailsManual.Text = Localize.sThumbnails__Manual_;
            btnShowIndex.Text = Localize.sShow_Vertices_Index;
            buttonX_SwapVertex.Text = Localize.sSwap_Vertex;
            label28.Text = Localize.sTotal_Faces;
            label29.Text = Localize.sTotal_Vertices;
            label30.Text = Localize.sTable_Faces;
            label31.Text = Localize.sCrown_Faces;
            label32.Text = Localize.sGirdle_Faces;
            label33.Text = Localize.sPavillion_Faces;
            label20.Text = Localize.sBase_Curve_Vertices;
            label19.Text = Localize.sTableCrown_Border_Vertices;
            label22.Text = Localize.sCrown_Gridle_Border_Vertices;
            buttonX_Show_Crown.Text = Localize.sShow;
            buttonX_Show_girgle.Text = Localize.sShow;
            buttonX_Show_pav.Text = Localize.sShow;
            buttonX_Show_table.Text = Localize.sShow;
            buttonX_Hide.Text = Localize.sShow;


            // Add tool tip for buttons
            var toolTip1 = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            // Set up the ToolTip text for the Buttons
            toolTip1.SetToolTip(btnSave, Localize.sOK);
            // The tooltip appears after 500 ms, stays for 5 s and reappears after 500 ms when
            // moving between buttons. ShowAlways lets it show even while the form is not the
            // active window.
            toolTip1.SetToolTip(buttonX_Help, Localize.sHelp);
            toolTip1.SetToolTip(btnCancel, Localize.sCancel);
        }

        /// <summary>
        ///     Applies the shared control formatting to panels, labels and buttons.
        /// </summary>
        private void FormatControls()
        {
            // Runs once from the constructor, after InitializeComponent, because every control
            // passed in must already exist. Controls not listed here keep their designer styling.
            UiFormatter.FormatControl(groupPanelPlanesView);
            UiFormatter.FormatControl(groupPanelFaces);
            UiFormatter.FormatControl(groupPanelGemName);
            UiFormatter.FormatControl(label26);
            UiFormatter.FormatControl(label20);
            UiFormatter.FormatControl(label24);
            UiFormatter.FormatControl(label31);
            UiFormatter.FormatControl(label22);
            UiFormatter.FormatControl(label15);
            UiFormatter.FormatControl(label14);
            UiFormatter.FormatControl(label4);
            UiFormatter.FormatControl(label27);
            UiFormatter.FormatControl(label25);
            UiFormatter.FormatControl(label32);
            UiFormatter.FormatControl(label21);
            UiFormatter.FormatControl(label10);
            UiFormatter.FormatControl(label8);
            UiFormatter.FormatControl(label33);
            UiFormatter.FormatControl(label19);
            UiFormatter.FormatControl(label30);
            UiFormatter.FormatControl(label12);
            UiFormatter.FormatControl(label23);
            UiFormatter.FormatControl(label28);
            UiFormatter.FormatControl(label29);
            UiFormatter.FormatControl(label11);
            UiFormatter.FormatControl(buttonX_SwapVertex);
            UiFormatter.FormatControl(btnShowIndex);
        }
        #endregion

        private void BtnHide_OnClick(object sender, EventArgs e)
        {
        }

        private void BtnShow_OnClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validates in a fixed order before saving: a gem must exist, the name must not be blank,
        /// all seven index collections must be filled, and thumbnails must be present or generated.
        /// The first failure shows a message and returns, so nothing is written.
        /// </summary>
        private void BtnOk_OnClick(object sender, EventArgs e)
        {
            if (_gem == null)
            {
                DialogResult d = new DialogResult();
                d = MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }
            // Rejects a name that is null, empty or only whitespace. For example, "   " fails
            // here, while "Round" passes and later becomes the file name.
            if (string.IsNullOrEmpty(tbGemName.Text) || string.IsNullOrWhiteSpace(tbGemName.Text))
            {
                MessageBox.Show(Localize.Please_type_the_Gem_name_before_save);
                return;
            }
            // Saving stops if any one of the border vertex lists, the four face region lists or
            // the face vertex list is empty. A template must define every region and both borders.
            if (_gem.CrownGirdleBorderVertexIndex.Count == 0 ||
                _gem.CrownTableBorderVertexIndex.Count == 0 ||
                _gem.FacesIndexCrown.Count == 0 ||
                _gem.FacesIndexGirdle.Count == 0 ||
                _gem.FacesIndexPavillion.Count == 0 ||
                _gem.FacesIndexTable.Count == 0 ||
                _gem.FacesVerticesIndex.Count == 0)
            {
                MessageBox.Show(Localize.Some_values_are_empty__please_set_them_before_save);
                return;
            }
            // With no thumbnails, the user is asked first. "No" cancels the whole save. "Yes"
            // generates the pictures and shows them in the four previews.
            if (_gem.Thumbnail.Count < 1)
            {
                if (MessageBox.Show("No thumbnails available for this Gem, continue?",
                       Localize.sSave, MessageBoxButtons.YesNo) == DialogResult.No) return;
                // Indexes 0 to 3 are read straight away as top, bottom, right and front. This
                // relies on TakeNecessaryPictures returning at least four images.
                _gem.Thumbnail = TakeNecessaryPictures();
                picTopView.Image = _gem.Thumbnail[0];
                picBottomView.Image = _gem.Thumbnail[1];
                picRigthView.Image = _gem.Thumbnail[2];
                picFrontView.Image = _gem.Thumbnail[3];
            }

            // These values are copied into _gem only after validation has passed. The rounded flag
            // and name therefore come from the form at the moment of saving.
            _gem.IsRounded = checkBoxIsRounded.Checked;
            _gem.Name = tbGemName.Text;
            // The file name comes from the typed gem name. For example, "Oval Cut" becomes "Oval
            // Cut.3dm" inside the configured templates folder.
            _filename = tbGemName.Text + ".3dm";
            // Creates the templates folder when it does not exist. Directory.CreateDirectory also
            // creates any missing parent folders, so the Path.Combine target below has a
            // directory.
            if (!Directory.Exists(RhinoGoldSettings.Settings.FolderGemTemplates))
            {
                var di = Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderGemTemplates);
            }
            var file = Path.Combine(RhinoGoldSettings.Settings.FolderGemTemplates, _filename);
            // The dialog closes only when SaveAs reports success. On failure a warning is shown
            // and the form stays open with its data, so the user can change the name and retry.
            if (_gem.SaveAs(file))
            {
                MessageBox.Show(string.Format(Localize.File___0___saved_successful, file), Localize.AplicationTitle,
                    MessageBoxButtons.OK);
                Close();
            }
            else
            {
                MessageBox.Show(Localize.sThere_is_a_problem_saving_the_gem_template, Localize.AplicationTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void BtnSelectFromMesh_OnClick(object sender, EventArgs e)
        {
        }

        private void BtnSelectTable_OnClick(object sender, EventArgs e)
        {
        }

        private void BtnSelectCrown_OnClick(object sender, EventArgs e)
        {
        }

        private void BtnSelectGirdle_OnClick(object sender, EventArgs e)
        {
        }

        private void BtnSelectPavillion_OnClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reorders mesh vertices. The user picks a source vertex in the viewport and types the
        /// index it should move to. The mesh is then rebuilt, its normals recomputed and the
        /// document object replaced.
        /// </summary>
        private void BtnSwapVertices_OnClick(object sender, EventArgs e)
        {
            // Needs both a loaded gem and a source mesh, since the swap works on _mesh and the
            // result is written back under _meshId.
            if (_gem == null || _mesh == null)
            {
                DialogResult d = new DialogResult();
                d = MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }
            // Releases mouse capture from the dialog so Rhino's GetOneObject prompt can take mouse
            // input in the viewport.
            RhinoApp.ReleaseMouseCapture();
            ObjRef localVertex; // Local vertex 
            var resultLocalVertex = RhinoGet.GetOneObject(Localize.Select_source_Vertex, false, ObjectType.MeshVertex,
                out localVertex);
            // Cancelling the pick, or getting no object reference, ends the command silently and
            // leaves the mesh unchanged.
            if (resultLocalVertex != Result.Success || localVertex == null) return;
            var indexStr = string.Empty;
            // Only the parsed text is checked below, not the returned Result. A cancelled prompt
            // leaves indexStr empty, which then fails TryParse.
            var resultGlobalVertex = RhinoGet.GetString(Localize.Enter_the_destination_index_vertex, false, ref indexStr);
            int globalVertexIndex;
            // Input that is not an integer, such as "abc" or "3.5", shows a message and stops.
            // Whether the number is a valid vertex index is not checked here.
            if (!int.TryParse(indexStr, out globalVertexIndex))
            {
                MessageBox.Show(Localize.Please_enter_a_number);
                return;
            }

            var TopologyVertices = _mesh.TopologyVertices;
            // The picked component index is a topology vertex index, not a mesh vertex index. It
            // has to be mapped through TopologyVertices first.
            var ci = localVertex.GeometryComponentIndex;
            // One topology vertex can stand for several coincident mesh vertices. Only the first
            // of them, IndexVertexMesh[0], is the one swapped.
            var IndexVertexMesh = TopologyVertices.MeshVertexIndices(ci.Index);
            // _mesh is passed by ref and may come back replaced or null, which is why it is
            // checked straight after this call.
            ChangeVertixInMesh(IndexVertexMesh[0], globalVertexIndex, ref _mesh);
            if (_mesh == null)
            {
                var result = MessageBox.Show(Localize.Problem_with_the_new_Mesh);
                return;
            }
            // Face normals and then vertex normals are recomputed so shading matches the reordered
            // vertices. Their boolean results are not acted on.
            var backupsOk = _mesh.FaceNormals.ComputeFaceNormals();
            var refreshOk = _mesh.Normals.ComputeNormals();
            RhinoApp.WriteLine(Localize.Vertex__0__swaped_with_vertex__1_, IndexVertexMesh[0], globalVertexIndex);
            // Puts the rebuilt mesh into the document in place of the object with _meshId. The
            // redraw then shows the change.
            var meshReplaced = RhinoDoc.ActiveDoc.Objects.Replace(_meshId, _mesh);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Cycles the vertex index display and updates the button caption to match. For example,
        /// starting from None, three clicks go All, FourBorders, None. A null _gem stops the click
        /// before the mode changes.
        /// </summary>
        private void OnViewClick(object sender, EventArgs e)
        {
            if (_gem == null)
            {
                DialogResult d = new DialogResult();
                d = MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }

            if (_showVerticesIndices == VerticesIndecesDisplay.None)
            {
                _showVerticesIndices = VerticesIndecesDisplay.All;
                btnShowIndex.Text = Localize.Show_all_vertices;
            }
            else if (_showVerticesIndices == VerticesIndecesDisplay.All)
            {
                _showVerticesIndices = VerticesIndecesDisplay.FourBorders;
                btnShowIndex.Text = Localize.Show_four_vertices;
            }
            else
            {
                _showVerticesIndices = VerticesIndecesDisplay.None;
                btnShowIndex.Text = Localize.Show_none;
            }
            // A redraw is needed because the viewport has to be repainted to reflect the new
            // _showVerticesIndices mode.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }
}
