/*
 * Shows the RhinoGold objects of the active Rhino document as a tree grouped by kind, and lets the
 * user select, edit, show or hide them from it. After Load, each ContentManager.TreeMustBeModified
 * notification restarts a 500 ms timer, and the whole tree is cleared and rebuilt only when that
 * timer elapses, so a burst of changes costs one rebuild. Before each rebuild the expanded state
 * of the old nodes is saved under a key made from each node's Tag, and new nodes with a matching
 * key open again. Clicking a node collects the GUIDs below it, selects those objects and keeps
 * them in _lastSelectedItems, which the Show and Hide menu items then act on. A double-click also
 * opens the editor and always rebuilds the tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Icons;
using Rhino;
using Rhino.ApplicationSettings;
using RhinoGold.Properties;
using EvroTra.Objects;
using EvroTra.Tools;
using RGLocalization;

using DocObjects=Rhino.DocObjects;
using ContentManager=RhinoGold.RhinoGoldSystem.Content.ContentManager;

namespace RhinoGold.UI.Panels {
    /// <summary>
    /// Tree with all objects in the model
    /// </summary>
    [Guid("3ffa43bc-9eb2-4636-89de-5c7e1b53d70a")]
    public class PanelBrowser : UserControl{
        //PROPERTIES
        #region "PROPERTIES"

        /// <summary>
        /// Public Guid which is fetched by the docking API. This GUID must be the same as
        /// the one that is placed on the [Guid(...)] attribute of this class, to enable the 
        /// Visual studio plugin to automatically register the dockable tab with Rhino.
        /// </summary>
        public static readonly Guid Id = new Guid( "3ffa43bc-9eb2-4636-89de-5c7e1b53d70a" );
        private const string _guidstring = "3ffa43bc-9eb2-4636-89de-5c7e1b53d70a";

        //encapsulates
        /// <summary>
        /// Identify wich panel is activated
        /// </summary>
        private static PanelBrowser RhinoTreeViewer;
        /// <summary>
        /// The Tag, Name and expansion key of the single gem branch node.
        /// </summary>
        private const string strGems = "Gems";
        /// <summary>
        /// Every material node under the gem branch shares this tag, so all of them read and write
        /// a single entry in the expansion state.
        /// </summary>
        private const string strGemMaterials = "GemMaterials";
        private const string strRing = "Ring";
       
        /// <summary>
        /// Expansion state of the last rebuilt tree, filled by SearchTreeNodes and read by the
        /// ShouldBeExpanded overloads. It is keyed by a node's string Tag, by a Type Tag's name, or
        /// by a GUID list's hash code.
        /// </summary>
        private readonly Dictionary<string, bool> _dicTreeNodesIsExpanded;
        /// <summary>
        /// GUIDs under the node picked last. SelectById replaces the whole list even while Shift is
        /// held, and MenuShowClick and MenuHideSegmentClick act on it.
        /// </summary>
        private List<Guid> _lastSelectedItems;
        /// <summary>
        /// True while UpdateTreeControlWithMargin runs, and reset on each of its exits.
        /// DelayedRefresh_Handler skips its rebuild while this is set.
        /// </summary>
        private bool m_bIsPopulated;

        //control's timer
        private System.Timers.Timer _tmrDelayedRefresh;

        //Node 
        private Node _lastSelectedItem;

        //controls
        private PanelEx panelMain;
        /// <summary>
        /// Every rebuild clears these Nodes and adds one new root, so nothing from an earlier pass
        /// survives, including the designer's node1.
        /// </summary>
        private DevComponents.AdvTree.AdvTree treeControl;
        private Node node1;
        private NodeConnector nodeConnector1;
        private ElementStyle elementStyle1;
        /// <summary>
        /// The keys "Model" and "RG" named in InitializeComponent are the ones the root and gem
        /// nodes use as ImageKey.
        /// </summary>
        private ImageList imageListTree;
        private ContextMenuStrip contextMenuTree;
        private ToolStripMenuItem menuRefreshSegment;
        private ToolStripSeparator separatorEdit;
        private BackgroundWorker backgroundWorker;
        private ToolStripMenuItem menuShowSegment;
        private ToolStripMenuItem menuHideSegment;
        private ToolStripMenuItem menuEditSegment;
        private ToolStripSeparator separatorRefresh;
        private ToolStripMenuItem menuLinkSegment;
        private ToolStripMenuItem ASSignLinkMatchSegment;
        private ToolStripMenuItem menuUnlinkSegment;
        /// <summary>
        /// Created in InitializeComponent as the owner of the context menu and the image list;
        /// Dispose releases it.
        /// </summary>
        private IContainer components = null;

        #endregion

        //CONSTRUCTOR
        /// <summary>
        /// Construction of the Panel
        /// </summary>
        public PanelBrowser(){
            // Stores the most recently constructed panel in a static field shared by all
            // instances.
            RhinoTreeViewer = this;
            _dicTreeNodesIsExpanded = new Dictionary<string, bool>();
            // Must run before ChangeName, which writes the Text of menu items created here.
            InitializeComponent();
            ChangeName();
            _lastSelectedItems = new List<Guid>();
        }

        /// <summary>
        /// Removes the handler that PanelControlLoad added to the static ContentManager event.
        /// </summary>
        ~PanelBrowser(){
            ContentManager.TreeMustBeModified -= TreeMustBeModified;
        }

        /// <summary>
        /// Replaces the designer menu texts with localized ones. The Unlink item keeps the text
        /// given in InitializeComponent.
        /// </summary>
        private void ChangeName(){
            menuEditSegment.Text = Localize.sEdit;
            menuShowSegment.Text = Localize.sShow;
            menuHideSegment.Text = Localize.sHide;
            menuRefreshSegment.Text = Localize.sRefresh;
            menuLinkSegment.Text = Localize.sLink;
            ASSignLinkMatchSegment.Text = Localize.sMatch;
        }

        /// <summary>
        /// The panel subscribes here rather than in the constructor, so notifications raised before
        /// it first loads start no refresh.
        /// </summary>
        private void PanelControlLoad(object sender, EventArgs e){
            ContentManager.TreeMustBeModified += TreeMustBeModified;
            BackColor = AppearanceSettings.GetPaintColor( PaintColor.NormalEnd );
        }
        
        /// <summary>
        /// Only arms the delayed refresh, so several notifications in quick succession lead to a
        /// single rebuild.
        /// </summary>
        private void TreeMustBeModified(object sender, EventArgs e) {
            DelayRefresh();
        }

        #region Save expanded nodes

        /// <summary>
        /// Walks the subtree depth first and records each child's Expanded flag under a key made
        /// from its Tag. A string is used as is, a Type gives its name, and a List&lt;Guid&gt;
        /// gives its hash code as text. The node passed in is not itself recorded.
        /// </summary>
        private void SearchTreeNodes(Node tn){
            if (tn == null || tn.Nodes.Count == 0) return;

            // A call on a root node starts a fresh record. A root without children returns before
            // this clear, so older entries stay.
            if (tn.Parent == null) _dicTreeNodesIsExpanded.Clear();
            foreach (Node childnode in tn.Nodes) {
                string key = (childnode.Tag as string) ?? (childnode.Tag as Type)?.ToString() ??
                             (childnode.Tag as List<Guid>)?.GetHashCode().ToString();
                // Tags of any other kind give no key and are skipped. For a duplicate key the
                // first recorded node wins, and since continue comes before the recursion, the
                // duplicate's children are not walked either.
                if (key == null || _dicTreeNodesIsExpanded.ContainsKey(key)) continue;
                _dicTreeNodesIsExpanded.Add(key, childnode.Expanded);
                if (childnode.Nodes != null && childnode.Nodes.Count > 0) SearchTreeNodes(childnode);
            }
        }

        /// <summary>
        /// A null list gives a null key, which the string overload treats as collapsed.
        /// </summary>
        private bool ShouldBeExpanded(List<Guid> listOfGuid){
            return ShouldBeExpanded( listOfGuid?.GetHashCode().ToString() );
        }

        /// <summary>
        /// An unknown key means collapsed, so a node that did not exist at the last rebuild starts
        /// closed.
        /// </summary>
        private bool ShouldBeExpanded(string name){
            return name != null && _dicTreeNodesIsExpanded.ContainsKey( name ) && _dicTreeNodesIsExpanded[name];
        }

        /// <summary>
        /// The key is the type's full name as ToString gives it, which is the same text
        /// SearchTreeNodes stores for a Type tag.
        /// </summary>
        private bool ShouldBeExpanded(Type type){
            return ShouldBeExpanded( type.ToString() );
        }

        #endregion

        #region Tree control population

        ///<summary>
        /// Update the tree control
        ///</summary> 
        private void UpdateTreeControlWithMargin(){
            try{
                m_bIsPopulated = true;

                // Without an initialized ContentManager the old tree is left on screen unchanged.
                if (!ContentManager.IsInit){ m_bIsPopulated = false; return; }

                if (treeControl.Nodes == null){ m_bIsPopulated = false; return; }

                // The expansion state must be read before the Clear below, because the Clear
                // removes the nodes it is read from.
                for (int index = 0; index < treeControl.Nodes.Count; index++) SearchTreeNodes(treeControl.Nodes[index]);

                treeControl.Nodes.Clear();

                //Root node
                Node modelnode = new Node {
                    Tag = "Model",
                    Expanded = true
                };

                // An unnamed document shows the localized no-name text on the root node, which
                // always starts expanded.
                string docName = RhinoDoc.ActiveDoc.Name;
                if (string.IsNullOrEmpty(docName)) docName = Localize.sNo_name;

                modelnode.Text = docName;
                modelnode.ImageKey = @"Model";


                #region Gems

                // Nodes----GEMS
                if (ContentManager.GetObjects<GemObject>().Count > 0){
                    // ----- Gem's nodes.
                    Node gemnode = new Node {
                        Tag = strGems,
                        Text = Localize.sGems,
                        Name = strGems,
                        ImageKey = @"RG",
                        Expanded = ShouldBeExpanded( strGems )
                    };
                    gemnode.NodeClick += Node_Click;
                    gemnode.NodeDoubleClick += Node_DoubleClick;

                    // Gives three levels: gem material, then weight, then the gem objects that
                    // have that material and weight.
                    Dictionary<string, Dictionary<double, List<DocObjects.RhinoObject>>> obj = ContentManager.GetGemsSortedMaterialWeight();

                    // Each material node gathers all the weights found for that material.
                    foreach ( KeyValuePair<string, Dictionary<double, List<DocObjects.RhinoObject>>> keyValuePair in obj ) {
                        Node gemnode1 = new Node {
                            Tag = strGemMaterials,
                            Text = keyValuePair.Key,
                            Name = strGemMaterials,
                            ImageKey = @"RG",
                            Expanded = ShouldBeExpanded( strGemMaterials )
                        };
                        gemnode1.NodeClick += Node_Click;
                        gemnode1.NodeDoubleClick += Node_DoubleClick;

                        foreach ( KeyValuePair<double, List<DocObjects.RhinoObject>> dict in keyValuePair.Value ) {
                            // Weights are rounded to two decimals with banker's rounding, so 0.125
                            // becomes 0.12 and 0.375 becomes 0.38. The interpolation below formats
                            // with the current culture, so the separator may be a comma.
                            double c = Math.Round( (dict.Key), 2, MidpointRounding.ToEven );
                            // For material M and weight 0.125 the text is "M-0.12ct_". Two weights
                            // that round to the same value give two nodes with the same text and
                            // tag, and so the same expansion key.
                            string name1 = keyValuePair.Key + $"-{c}ct_";
                            Node gemnode2 = new Node {
                                Tag = name1,
                                Text = name1,
                                Name = "name+weight",
                                ImageKey = @"RG",
                                Expanded = ShouldBeExpanded( keyValuePair.Key + $"-{c}ct_" ),
                                
                            };
                            gemnode2.NodeClick += Node_Click;
                            gemnode2.NodeDoubleClick += Node_DoubleClick;
                            List<DocObjects.RhinoObject> dicobj = dict.Value;
                            foreach ( DocObjects.RhinoObject rhinoObject in dicobj ) {
                                string guid = rhinoObject.Id.ToString();
                                // A leaf gem node's tag is the object's GUID as text, which
                                // RetrieveListOfGuids parses back. Leaf gem nodes get a click
                                // handler but no double-click handler.
                                Node gemnode3 = new Node {
                                    Tag = guid,
                                    Text = Localize.sGem + $"-{c}ct_",
                                    ImageKey = gemnode.ImageKey = @"RG",
                                    Expanded = ShouldBeExpanded( guid )
                                };
                                
                                gemnode3.NodeClick += Node_Click;
                                gemnode2.Nodes.Add( gemnode3 );

                            }
                            gemnode1.Nodes.Add( gemnode2 );

                            
                        }
                        gemnode.Nodes.Add( gemnode1 );
                    }
                    

                    modelnode.Nodes.Add( gemnode );
                }

                #endregion

                // Nodes----CUSTOM GEM
                if (FillNode<CustomGemObject>( "Custom Gems", Resources.ICO_BROWSER_Gem, out Node nodeSegment )){
                    // A branch is added only when FillNode reports objects of that type.
                    // nodeSegment, declared in the call above, is reused by every later call.
                    modelnode.Nodes.Add( nodeSegment );
                }

                #region Segments

                // Nodes----CABOCHON
                if (FillNode<CabochonObject>( Localize.sCabochon, Resources.ICO_BROWSER_CABOCHON, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----PAVE
                if (FillNode<PaveObject>( Localize.sPavé, Resources.ICO_BROWSER_Pave, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----CHANNEL
                if (FillNode<ChannelObject>( Localize.sChannel, Resources.ICO_BROWSER_CHANNEL, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----CUTTER
                if (FillNode<CutterObject>( Localize.sCutter, Resources.ICO_BROWSER_Cutter, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----Bezel
                if (FillNode<BezelObject>( Localize.sBezel, Resources.ICO_BROWSER_Bezel, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----Head
                if (FillNode<HeadObject>( Localize.sHead, Resources.ICO_BROWSER_Head, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----Prong
                if (FillNode<ProngObject>( Localize.sProng, Resources.ICO_BROWSER_Prong, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----Curve Shell
                if (FillNode<ShellCurveObject>( Localize.sCurveShell, Resources.ICO_BROWSER_CurveShell, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----Dynamic Profile
                if (FillNode<DynamicProfileObject>( Localize.sDynamicProfile, Resources.ICO_BROWSER_Profile, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----Gauge
                if (FillNode<GaugeObject>( Localize.sGauge, Resources.ICO_BROWSER_Gauge, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----Millgrain
                if (FillNode<MillGrainObject>( Localize.sMillgrain, Resources.ICO_BROWSER_MILLGRAIN, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----Rope
                if (FillNode<RopeObject>( Localize.sRope, Resources.ICO_BROWSER_Rope, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----Cap
                if (FillNode<DynamicCapObject>( Localize.sDynamic_Cap, Resources.ICO_BROWSER_Cap, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                #endregion

                #region Rings

                // Nodes----RING
                if (ContentManager.GetObjects<IRing>().Count > 0){
                    // The count comes from GetObjects<IRing>, but the children come from
                    // GetIRings. Each ring is labelled with its region and size joined by "@", and
                    // a ring that is not a RhinoObject gets a null tag.
                    Node ringnode = new Node {
                        Tag = "Ring",
                        Text = Localize.sRing,
                        Image = Resources.ICO_BROWSER_Ring,
                        Expanded = ShouldBeExpanded( "Ring" )
                    };
                    ringnode.NodeClick += Node_Click;
                    ringnode.NodeDoubleClick += Node_DoubleClick;

                    List<IRing> ringsobjects = ContentManager.GetIRings();
                    foreach (IRing ringsobject in ringsobjects){
                        string name = Localize.sRing + "-" + ringsobject.GetRegion() + "@" + ringsobject.GetSize();
                        string guid = (ringsobject as DocObjects.RhinoObject)?.Id.ToString();
                        Node singlering = new Node {
                            Tag = guid,
                            Text = name,
                            Image = Resources.ICO_BROWSER_Ring,
                            Expanded = ShouldBeExpanded( guid )
                        };
                        singlering.NodeClick += Node_Click;
                        singlering.NodeDoubleClick += Node_DoubleClick;
                        ringnode.Nodes.Add( singlering );
                    }
                    modelnode.Nodes.Add( ringnode );
                }

                #endregion
        
                // Nodes----PEARL
                if (FillNode<PearlObject>( Localize.sPearl, Resources.ICO_BROWSER_PEARL, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // "Gems By Curve", Resources.ICO_GEMS_BYCURVE
                if (FillNode<GemsByCurveObject>( Localize.sGemsByCurve, new Bitmap( Resources.ICO_GEMS_BYCURVE, 24, 24 ), out nodeSegment )){
                    // The icon passed above is scaled into a new 24×24 bitmap on every rebuild.
                    modelnode.Nodes.Add( nodeSegment );
                }
                


                // "Cluster", Resources.ICO_Cluster
                if (FillNode<ClusterObject>( Localize.sCluster, Resources.ICO_Cluster, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // "Halo", Resources.ICO_halo
                if (FillNode<HaloObject>( Localize.sHalo, Resources.ICO_halo, out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----Bail
                if (FillNode<BailBrepObject>( Localize.sBail, new Bitmap( Resources.ICO_BAIL, 24, 24 ), out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----Shank
                if (FillNode<ShankObject>( Localize.sShank, new Bitmap( Resources.ICO_SHANK, 24, 24 ), out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----TextRing
                if (FillNode<TextRingObject>( Localize.comRingByText, new Bitmap( Resources.ICO_RING_BY_TEXT, 24, 24 ),
                    out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----TextPendant
                if (FillNode<TextPendantObject>( Localize.sText_Pendant, new Bitmap( Resources.ICO_PENDANT_BY_TEXT, 24, 24 ),
                    out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                //Nodes--- Pendant by curve
                if (FillNode<PendantByCurveObject>( Localize.sPendant_By_Curve, new Bitmap( Resources.ICO_PENDANT_BY_CURVE, 24, 24 ),
                    out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----sBasket
                if (FillNode<BasketObject>( Localize.sBasket, new Bitmap( Resources.ICO_RING_BASKET, 24, 24 ), out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                //Nodes----SplitShank
                if (FillNodeCathedral( false, Localize.sSplit_Shank, new Bitmap( Resources.ICO_RING_SPLIT_SHANK, 24, 24 ),
                    out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                //Nodes----Cathedral
                if (FillNodeCathedral( true, Localize.sCathedralRing, new Bitmap( Resources.ICO_RG_CATHEDRAL_RING, 24, 24 ),
                    out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                //Nodes----SplitShankCriss
                if (FillNode<SplitShankAdvancedObject>( Localize.sAdvanced___Split_Shank,
                    new Bitmap( Resources.ICO_RG_RING_CRISS_CROSS, 24, 24 ), out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                //Nodes----PatternRing
                if (FillNode<PatternedRingObject>( Localize.sPatterned_Ring, new Bitmap( Resources.ICO_RG_PATTERNED_RING, 24, 24 ),
                    out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                // Nodes----Hinge
                if (FillNode<ChannelBandObject>( Localize.sHinge, new Bitmap( Resources.ICO_RING_HINGE, 24, 24 ), out nodeSegment )){
                    modelnode.Nodes.Add( nodeSegment );
                }

                //add the root node
                treeControl.Nodes.Add( modelnode );
                // The root is added only after every branch has been built.
                m_bIsPopulated = false;

            } catch{
                // Any exception ends the rebuild silently. If it happens after the Clear, the
                // panel shows no nodes until the next rebuild.
                m_bIsPopulated = false;
                
            }
        }

        /// <summary>
        /// Method to populate a type of object to add on the TreeView Control
        /// </summary>
        /// <param name="title">string to be show as the node name</param>
        /// <param name="img">Node image</param>
        /// <param name="node">Node to be adaptec on the the TreeView Control</param>
        /// <typeparam name="T">Type to be filter</typeparam>
        /// <returns>True if found, False if not found</returns>
        private bool FillNode<T>( string title, Bitmap img, out Node node ) where T : IRhinoGoldObject{
            // node stays null whenever false is returned, and callers add it only when true is
            // returned.
            node = null;
            //Retrieving Objects 
            List<T> listedobject = ContentManager.GetObjects<T>();
            //End Retrieving Objects
            //checking if we have object in the current type
            if (listedobject.Count == 0) return false;
            //START creation of the tree
            Type tag = typeof( T );
            // The branch tag is the type itself, so its expansion key is the type name and
            // RetrieveListOfGuids finds no GUID in it.
            node = new Node {
                Tag = tag,
                Text = title,
                Image = img,
                Expanded = ShouldBeExpanded( tag )
            };
            node.NodeClick += Node_Click;
            node.NodeDoubleClick += Node_DoubleClick;
            // A multi-part type gets one child per group of parts. Any other type gets one child
            // per object, each labelled with the branch title.
            if (typeof( IMultiplePartsObject ).IsAssignableFrom( typeof( T ) )){
                //multiple part objects
                AddNodesMultiplePartsObject( ref node, listedobject );
            } else{
                foreach (T iobject in listedobject){
                    // A T that is not a RhinoObject gives a null tag.
                    string guid = (iobject as DocObjects.RhinoObject)?.Id.ToString();
                    Node singlering = new Node {
                        Tag = guid,
                        Text = title,
                        Image = img,
                        Expanded = ShouldBeExpanded( guid )
                    };
                    singlering.NodeClick += Node_Click;
                    singlering.NodeDoubleClick += Node_DoubleClick;
                    node.Nodes.Add( singlering );
                }
            }

            return true;
        }

        /// <summary>
        /// Adds one child per part group, tagged with the group's whole GUID list so that a click
        /// selects every part at once. The text and image are copied from the branch node.
        /// </summary>
        private void AddNodesMultiplePartsObject<T>( ref Node nodeSegment, List<T> listedobject ) where T : IRhinoGoldObject{

            HashSet<Guid> guids = new HashSet<Guid>();
            //retrieve gems
            foreach (T segment in listedobject){
                DocObjects.RhinoObject rhinoObject = segment as DocObjects.RhinoObject;
                // An object whose id already appeared in an earlier group's parts is skipped. For
                // example, if A lists the parts [A, B], then B, reached later, adds no second
                // node.
                if (rhinoObject == null || guids.Contains( rhinoObject.Id )) continue;

                List<Guid> listAllPart = (segment as IMultiplePartsObject)?.GetAllParts();
                // Objects that are not IMultiplePartsObject, or that return no list, get no node.
                if (listAllPart == null) continue;
                foreach (Guid guid in listAllPart){
                    guids.Add( guid );
                }

                //Node gemnode has its nodes
                Node singlegem = new Node {
                    Tag = listAllPart,
                    Text = nodeSegment.Text,
                    Image = nodeSegment.Image,
                    Expanded = ShouldBeExpanded( listAllPart )
                };
                singlegem.NodeClick += Node_Click;
                singlegem.NodeDoubleClick += Node_DoubleClick;
                //the element (segment) is added as subnode of the node
                nodeSegment.Nodes.Add( singlegem );
            }
        }

        /// <summary>
        /// Works like FillNode but keeps only some CathedralObjects. IsCathedral true keeps those
        /// with SplitShankEnable off, and false keeps those with it on. The split-shank and
        /// cathedral branches share one expansion key, the CathedralObject type name.
        /// </summary>
        private bool FillNodeCathedral( bool IsCathedral, string title, Bitmap img, out Node node ){
            node = null;
            //Retrieving Objects 
            List<CathedralObject> listedobject = ContentManager.GetObjects<CathedralObject>();
            //End Retrieving Objects
            //checking if we have object in the current type
            if (listedobject.Count == 0) return false;
            //START creation of the tree
            Type tag = typeof( CathedralObject );
            node = new Node {
                Tag = tag,
                Text = title,
                Image = img,
                Expanded = ShouldBeExpanded( tag )
            };
            node.NodeClick += Node_Click;
            node.NodeDoubleClick += Node_DoubleClick;

            foreach (CathedralObject cathedralObject in listedobject){
                if (IsCathedral && cathedralObject.Parameters.SplitShankEnable) continue;
                if (!IsCathedral && !cathedralObject.Parameters.SplitShankEnable) continue;
                string guid = cathedralObject.Id.ToString();
                Node singlering = new Node {
                    Tag = guid,
                    Text = title,
                    Image = img,
                    Expanded = ShouldBeExpanded( guid )
                };
                singlering.NodeClick += Node_Click;
                singlering.NodeDoubleClick += Node_DoubleClick;
                node.Nodes.Add( singlering );
            }

            // Unlike FillNode, this returns false when objects exist but none passes the filter,
            // and the caller then does not add the node.
            return node.Nodes.Count > 0;
        }
        #endregion

        #region tree nodes events

        /// <summary>
        /// Runs the same selection as a click and opens the editor only when every GUID under the
        /// node was found. It then rebuilds the tree in either case.
        /// </summary>
        private void Node_DoubleClick(object sender, EventArgs e){
            Node node = (Node) sender;
            // Only Shift held alone keeps the current selection. Shift with Ctrl or Alt, or no key
            // at all, clears it first.
            if (Control.ModifierKeys != Keys.Shift){
                RhinoDoc.ActiveDoc.Objects.UnselectAll();
                _lastSelectedItems.Clear();
            }
		
            if (node != null){
                if (SelectById(node)) ContentManager.EditSelectedObjects();
            }

            UpdateTreeWithSelect();
        }
       
        /// <summary>
        /// Selects the node's objects. With Shift alone held, they are added to what is already
        /// selected in the document.
        /// </summary>
        private void Node_Click(object sender, EventArgs e){
            Node node = (Node) sender;

            if (Control.ModifierKeys != Keys.Shift){
                RhinoDoc.ActiveDoc.Objects.UnselectAll();
                _lastSelectedItems.Clear();
            }

            if (node != null) SelectById( node );
        }

        /// <summary>
        /// Method to select the object(s) in the rhino document.
        /// </summary>
        /// <param name="node">Tree's node</param>
        /// <returns>True when all object(s) in the node were selected, False otherwise</returns>
        private bool SelectById( Node node ){
            //populate the list of guids
            _lastSelectedItems = RetrieveListOfGuids( node );
   
                //Retrieve the objets from the rhino document
                int objectsfound = ContentManager.SelectById( _lastSelectedItems, true );
                //if the objects from the document dont match the listof guids that were search, the tree is updated
                if (objectsfound != _lastSelectedItems.Count){
                    // Finding fewer objects than GUIDs means the tree is stale: for example, 2
                    // found of 3 because one object was deleted. The tree is then rebuilt and
                    // false returned.
                    UpdateTreeWithSelect();
                    return false;
                } else{
                    //refresh rhino views to see the select objects
                    RhinoDoc.ActiveDoc.Views.Redraw();
                    // An empty list counts as a full match, because 0 equals 0, so a node with no
                    // GUIDs also returns true.
                    return true;
                }
        }

        /// <summary>
        /// function to refresh tree control with currently selected objects expanded. 
        /// </summary>
        private void UpdateTreeWithSelect(){
            // Rebuilds the whole tree. Which nodes are open comes only from the saved expansion
            // state.
            UpdateTreeControlWithMargin();
           
        }
        /// <summary>
        /// Retrieve the tag as element of a list of guids. 
        /// </summary>
        /// <param name="node">tree node</param>
        /// <returns>lists of guids without duplicate</returns>
        private List<Guid> RetrieveListOfGuids(Node node){
            // Collects GUIDs from the leaves below the node. A node with children contributes only
            // through them and never through its own tag, and duplicates are not removed.
            List<Guid> myList = new List<Guid>();
            //the node has sub node, uses binary tree to found objects
            if (node.HasChildNodes){
                foreach (var VARIABLE in node.Nodes){
                    if (VARIABLE is Node){
                        Node childnode = VARIABLE as Node;
                        //recursive
                        myList.AddRange( RetrieveListOfGuids( childnode ) );
                    }
                }
            } else{
                //if the tag is a list of guids
                if (node.Tag is List<Guid>){
                    // Multi-part group nodes carry their GUIDs directly as a list.
                    myList.AddRange((List<Guid>)node.Tag);
                }
                else{ //the node has no sub node, its just a "guid"
                    // String tags that are not GUIDs, such as "Model" or "Gems", parse to nothing
                    // and add no GUID.
                    string name = node.Tag.ToString();
                    try{
                        if (!string.IsNullOrEmpty( name )){
                            Guid guid;
                            if (Guid.TryParse( name, out guid )) myList.Add( guid );
                        }
                    } catch (Exception){
                        UpdateTreeControlWithMargin();
                    }
                }
                
            }

            return myList;
        }

        #endregion

        #region buttons events

        /// <summary>
        /// Force to refresh
        /// </summary>
        private void UpdateTreeToolStripMenuItemClick(object sender, EventArgs e){
            // Rebuilds at once, without the timer delay.
            UpdateTreeControlWithMargin();
        }

        /// <summary>
        /// Delay when refreshing.
        /// </summary>
        private void DelayRefresh(){
            // The timer is created on first use and reused afterwards.
            if (_tmrDelayedRefresh == null){
                _tmrDelayedRefresh = new System.Timers.Timer {
                    Interval = 500, SynchronizingObject = this // Elapsed comes on the panel's thread: the handler rebuilds its tree
                };
                _tmrDelayedRefresh.Elapsed += DelayedRefresh_Handler;
            }

            // Stopping and starting again resets the countdown. Notifications at 0, 200 and 400 ms
            // therefore lead to one rebuild at about 900 ms.
            if (_tmrDelayedRefresh.Enabled) _tmrDelayedRefresh.Stop();
            _tmrDelayedRefresh.Start();
        }

        /// <summary>
        /// Refresh 
        /// </summary>
        private void DelayedRefresh_Handler(object sender, System.Timers.ElapsedEventArgs e){
            // A rebuild that is already running is not started again. The timer is then stopped,
            // because a System.Timers.Timer repeats by default.
            if (!m_bIsPopulated) UpdateTreeControlWithMargin();
            _tmrDelayedRefresh.Stop();
        }

        // Menu
        private void TreeControlKeyDown(object sender, KeyEventArgs e){
            // Delete runs Rhino's _Delete command with echo on, and its result is not used.
            if (e.KeyCode == Keys.Delete){
                bool execute = RhinoApp.RunScript( "_Delete", true );
            }
            // Every key press is suppressed here, not only Delete.
            e.SuppressKeyPress = true;
        }
        /// <summary>
        /// Does not read _lastSelectedItems itself; it calls the same edit entry point as a
        /// double-click.
        /// </summary>
        private void MenuEditClick(object sender, EventArgs e){
            ContentManager.EditSelectedObjects();
        }

        /// <summary>
        /// Despite its name, this is wired to VisibleChanged, so the tree is rebuilt each time the
        /// panel becomes visible.
        /// </summary>
        private void MenuHideClick(object sender, EventArgs e){
            if (Visible)
                UpdateTreeControlWithMargin();
        }

        /// <summary>
        /// Acts on the GUIDs of the last selected node, and does nothing when none were collected.
        /// </summary>
        private void MenuShowClick(object sender, EventArgs e){
            // Action for "Show"
            if (_lastSelectedItems.Count > 0) ContentManager.ShowById( _lastSelectedItems, true );
        }

        private void MenuHideSegmentClick(object sender, EventArgs e){
            // Action for "Hide"
            if (_lastSelectedItems.Count > 0) ContentManager.HideById( _lastSelectedItems, true );
        }
        
        #endregion

       # region Events

        /// <summary>
        /// Selects the last recorded node again before the menu shows, so _lastSelectedItems
        /// matches that node when Show, Hide or Edit runs.
        /// </summary>
        private void OpeningContextMenu(object sender, CancelEventArgs e){
            if (_lastSelectedItem != null){
                    SelectById(_lastSelectedItem);
            }
        }

        /// <summary>
        /// _lastSelectedItem is refreshed from the tree's selected node here and in the three
        /// handlers below.
        /// </summary>
        private void MySelectedValueChanged(object sender, EventArgs e){
            
            _lastSelectedItem = treeControl.SelectedNode;

        }

        /// <summary>
        /// Wired to NodeMouseEnter in InitializeComponent, so moving the pointer onto a node
        /// records the currently selected node.
        /// </summary>
        private void treeControl_NodeMouseDoubleClick(object sender, TreeNodeMouseEventArgs e)
        {
            _lastSelectedItem = treeControl.SelectedNode;
        }

        private void treeControl_Leave(object sender, EventArgs e)
        {
            _lastSelectedItem = treeControl.SelectedNode;
        }

        /// <summary>
        /// Wired to NodeMouseLeave in InitializeComponent.
        /// </summary>
        private void treeControl_NodeMouseClick(object sender, TreeNodeMouseEventArgs e)
        {
            _lastSelectedItem = treeControl.SelectedNode;
        }

        private void TreeMenu_Link(object sender, EventArgs e){
            // Runs the RhinoGold main command followed by its link subcommand; the two handlers
            // below do the same with match and unlink.
            DocTools.ExecuteCommand($"{Common.comRGMainCmd} {Common.comRGLink}");
        }

        private void TreeMenu_Match(object sender, EventArgs e)
        {
            DocTools.ExecuteCommand($"{Common.comRGMainCmd} {Common.comRGMatch}");
            
        }

        private void TreeMenu_Unlink(object sender, EventArgs e)
        {
            DocTools.ExecuteCommand($"{Common.comRGMainCmd} {Common.comRGUnlink}");
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposing the designer container releases the context menu and image list it owns.
        /// </summary>
        protected override void Dispose(bool disposing){
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the panel, the tree and the context menu, and wires every event
        /// handler the class uses, including Load, VisibleChanged and KeyDown. It must run before
        /// any field it creates is touched.
        /// </summary>
        private void InitializeComponent(){
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PanelBrowser));
            this.panelMain = new PanelEx();
            this.treeControl = new DevComponents.AdvTree.AdvTree();
            this.contextMenuTree = new ContextMenuStrip(this.components);
            this.menuEditSegment = new ToolStripMenuItem();
            this.separatorEdit = new ToolStripSeparator();
            this.menuShowSegment = new ToolStripMenuItem();
            this.menuHideSegment = new ToolStripMenuItem();
            this.separatorRefresh = new ToolStripSeparator();
            this.menuRefreshSegment = new ToolStripMenuItem();
            this.menuLinkSegment = new ToolStripMenuItem();
            this.menuUnlinkSegment = new ToolStripMenuItem();
            this.ASSignLinkMatchSegment = new ToolStripMenuItem();
            this.imageListTree = new ImageList(this.components);
            this.node1 = new Node();
            this.nodeConnector1 = new NodeConnector();
            this.elementStyle1 = new ElementStyle();
            this.backgroundWorker = new BackgroundWorker();
            this.panelMain.SuspendLayout();
            ((ISupportInitialize)this.treeControl).BeginInit();
            this.contextMenuTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = SystemColors.Control;
            this.panelMain.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.treeControl);
            this.panelMain.DisabledBackColor = Color.Empty;
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 0);
            this.panelMain.Name = StringTable2.ReadString(4068);
            this.panelMain.Size = new Size(223, 494);
            this.panelMain.Style.Alignment = StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelMain.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelMain.Style.Border = eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            // 
            // treeControl
            // 
            this.treeControl.AccessibleRole = AccessibleRole.Outline;
            this.treeControl.AllowDrop = true;
            this.treeControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeControl.BackColor = SystemColors.Window;
            this.treeControl.BackgroundStyle.Class = StringTable2.ReadString(34935);
            this.treeControl.BackgroundStyle.CornerType = eCornerType.Square;
            this.treeControl.ContextMenuStrip = this.contextMenuTree;
            this.treeControl.GridRowLines = true;
            this.treeControl.ImageList = this.imageListTree;
            this.treeControl.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.treeControl.Location = new Point(3, 3);
            this.treeControl.MultiSelect = true;
            this.treeControl.Name = StringTable2.ReadString(35035);
            this.treeControl.Nodes.AddRange(new Node[] { this.node1 });
            this.treeControl.NodesConnector = this.nodeConnector1;
            this.treeControl.NodeStyle = this.elementStyle1;
            this.treeControl.PathSeparator = StringTable2.ReadString(35052);
            this.treeControl.Size = new Size(217, 488);
            this.treeControl.Styles.Add(this.elementStyle1);
            this.treeControl.TabIndex = 0;
            this.treeControl.Text = StringTable2.ReadString(35035);
            this.treeControl.NodeMouseEnter += new TreeNodeMouseEventHandler(this.treeControl_NodeMouseDoubleClick);
            this.treeControl.NodeMouseLeave += new TreeNodeMouseEventHandler(this.treeControl_NodeMouseClick);
            this.treeControl.SelectedValueChanged += new EventHandler(this.MySelectedValueChanged);
            this.treeControl.Leave += new EventHandler(this.treeControl_Leave);
            // 
            // contextMenuTree
            // 
            this.contextMenuTree.Items.AddRange(new ToolStripItem[] {
                this.menuEditSegment,
                this.separatorEdit,
                this.menuShowSegment,
                this.menuHideSegment,
                this.separatorRefresh,
                this.menuRefreshSegment,
                this.menuLinkSegment,
                this.menuUnlinkSegment,
                this.ASSignLinkMatchSegment});
            this.contextMenuTree.Name = StringTable2.ReadString(33427);
            this.contextMenuTree.Size = new Size(111, 170);
            this.contextMenuTree.Opening += new CancelEventHandler(this.OpeningContextMenu);
            // 
            // menuEditSegment
            // 
            this.menuEditSegment.Name = StringTable2.ReadString(37762);
            this.menuEditSegment.Size = new Size(110, 22);
            this.menuEditSegment.Click += new EventHandler(this.MenuEditClick);
            // 
            // separatorEdit
            // 
            this.separatorEdit.Name = StringTable2.ReadString(37805);
            this.separatorEdit.Size = new Size(107, 6);
            // 
            // menuShowSegment
            // 
            this.menuShowSegment.Name = StringTable2.ReadString(37842);
            this.menuShowSegment.Size = new Size(110, 22);
            this.menuShowSegment.Text = StringTable2.ReadString(37885);
            this.menuShowSegment.Click += new EventHandler(this.MenuShowClick);
            // 
            // menuHideSegment
            // 
            this.menuHideSegment.Name = StringTable2.ReadString(36429);
            this.menuHideSegment.Size = new Size(110, 22);
            this.menuHideSegment.Text = StringTable2.ReadString(37894);
            this.menuHideSegment.Click += new EventHandler(this.MenuHideSegmentClick);
            // 
            // separatorRefresh
            // 
            this.separatorRefresh.Name = StringTable2.ReadString(37903);
            this.separatorRefresh.Size = new Size(107, 6);
            // 
            // menuRefreshSegment
            // 
            this.menuRefreshSegment.Name = StringTable2.ReadString(36745);
            this.menuRefreshSegment.Size = new Size(110, 22);
            this.menuRefreshSegment.Text = StringTable2.ReadString(37940);
            this.menuRefreshSegment.Click += new EventHandler(this.UpdateTreeToolStripMenuItemClick);
            // 
            // menuLinkSegment
            // 
            this.menuLinkSegment.Name = StringTable2.ReadString(37955);
            this.menuLinkSegment.Size = new Size(110, 22);
            this.menuLinkSegment.Text = StringTable2.ReadString(37998);
            this.menuLinkSegment.Click += new EventHandler(this.TreeMenu_Link);
            // 
            // menuUnlinkSegment
            // 
            this.menuUnlinkSegment.Name = StringTable2.ReadString(38007);
            this.menuUnlinkSegment.Size = new Size(110, 22);
            this.menuUnlinkSegment.Text = StringTable2.ReadString(38054);
            this.menuUnlinkSegment.Click += new EventHandler(this.TreeMenu_Unlink);
            // 
            // ASSignLinkMatchSegment
            // 
            this.ASSignLinkMatchSegment.Name = StringTable2.ReadString(38067);
            this.ASSignLinkMatchSegment.Size = new Size(110, 22);
            this.ASSignLinkMatchSegment.Text = StringTable2.ReadString(38112);
            this.ASSignLinkMatchSegment.Click += new EventHandler(this.TreeMenu_Match);
            // 
            // imageListTree
            // 
            this.imageListTree.ImageStream = (ImageListStreamer)resources.GetObject(StringTable2.ReadString(36318));
            if (this.imageListTree.Images.Count == 0) this.imageListTree.Images.AddStrip(new Bitmap(48, 16)); // the art's resource name is hidden: three blank placeholders
            this.imageListTree.TransparentColor = Color.Transparent;
            this.imageListTree.Images.SetKeyName(0, "Model");
            this.imageListTree.Images.SetKeyName(1, "RG");
            this.imageListTree.Images.SetKeyName(2, "");
            // 
            // node1
            // 
            this.node1.Expanded = true;
            this.node1.Name = StringTable2.ReadString(36371);
            this.node1.Text = StringTable2.ReadString(36371);
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = eCornerType.Square;
            this.elementStyle1.Name = StringTable2.ReadString(35101);
            this.elementStyle1.TextColor = SystemColors.ControlText;
            // 
            // PanelBrowser
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.DoubleBuffered = true;
            this.Name = StringTable2.ReadString(38123);
            this.Size = new Size(223, 494);
            this.Load += new EventHandler(this.PanelControlLoad);
            this.VisibleChanged += new EventHandler(this.MenuHideClick);
            this.KeyDown += new KeyEventHandler(this.TreeControlKeyDown);
            this.panelMain.ResumeLayout(false);
            ((ISupportInitialize)this.treeControl).EndInit();
            this.contextMenuTree.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
