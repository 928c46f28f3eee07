/*
 * A WinForms panel that shows the curves of one curve library as 80x80 thumbnails and lets the
 * user add closed curves picked in the Rhino document, delete selected entries, or double-click an
 * entry to put its curve back into the active document. The library passed to the constructor is
 * the single source of the list: every add and delete ends in RefreshThumbnails, which rebuilds
 * the image list and the list items from library.Curves. Each item's text and image key are the
 * curve name, and that name is also how an entry is looked up again.
 */
using System;
using System.Windows.Forms;
using EvroTra;
using Rhino;
using Rhino.Geometry;
using Rhino.Input;
using System.Drawing;
using DevComponents.DotNetBar;
using EvroTra.Geometry;
using Rhino.DocObjects;
using System.Linq;
using EvroTra.UI.Dialogs;
using Application = System.Windows.Forms.Application;
using RGLocalization;

namespace RhinoGold.UI.UserFolderManager
{
    public class CurveLibraryManager : UserControl
    {
        internal const int ThumbnailWidth = 80;
        internal const int ThumbnailHeight = 80;

        internal EvroTra.Libraries.LibraryCurves library;
        internal ImageList thumbnailImages;
        internal EvroTra.Geometry.RGCurve.CurveType libraryCurveType;

        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.Panel panelButtons;
        private DevComponents.DotNetBar.Controls.ListViewEx listViewCurves;
        private DevComponents.DotNetBar.ButtonX buttonDelete;
        private DevComponents.DotNetBar.ButtonX buttonAdd;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The image list is created before InitializeComponent; library stays null here, so
        /// RefreshThumbnails must not run until a library is assigned.
        /// </summary>
        public CurveLibraryManager()
        {          
            thumbnailImages = new System.Windows.Forms.ImageList();
            InitializeComponent();
        }

        public CurveLibraryManager(EvroTra.Libraries.LibraryCurves lib)
            : this()
        {
            library = lib;
            // New curves added through this panel take the library's curve type.
            libraryCurveType = library.LibraryType;
            RefreshThumbnails();
        }

        internal void RefreshThumbnails()
        {
            //Recarga la carpeta seleccionada con todos los preset que haya en el archivo
            if (thumbnailImages == null) return;
           
            Size _size = new Size(ThumbnailWidth, ThumbnailHeight);

            // Images and items are both cleared so the list is rebuilt from scratch and no stale
            // name-to-image pairs remain.
            thumbnailImages.Images.Clear();
            thumbnailImages.ImageSize = _size;
            this.listViewCurves.LargeImageList = thumbnailImages;

            listViewCurves.Items.Clear();
            listViewCurves.ShowItemToolTips = true;

            foreach (var m in library.Curves)
            {
                Bitmap _img = m.GetBitmap(_size, false);
                // A curve that yields no bitmap is left out of the list entirely, so it cannot be
                // deleted or inserted from here.
                if (_img == null)
                    continue;
                thumbnailImages.Images.Add(m.Name, _img);
                ListViewItem item = listViewCurves.Items.Add(m.Name,m.Name);
                item.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc,item.Text);
            }
        }      

        #region Event Handlers

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The panel hides itself so the user can pick curves in the viewports, and it is shown
            // again on every path out of this handler.
            this.Hide();
           
            bool _captured = RhinoApp.ReleaseMouseCapture();
            
            this.Visible = false;
            ObjRef[] _objRefArr;
            RhinoGet.GetMultipleObjects(Localize.sSelect_a_closed_curve, true, ObjectType.Curve, out _objRefArr);
            // No returned array means the pick produced nothing, so the panel just reappears and
            // the library is unchanged.
            if (_objRefArr == null)
            {
                this.Visible = true;
                this.Show();
            }
            else
            {
                // The error message at the end is shown only when a library.Add call threw.
                bool _add = _objRefArr.Any();
                int _iCounter = 0;
                bool _onlyOne = false;

                foreach (ObjRef objRef in _objRefArr)
                {
                    _iCounter++;
                    NurbsCurve _c = objRef.Curve().ToNurbsCurve();
                    if (!_c.IsClosed)
                    {
                        DialogResult _message = System.Windows.Forms.MessageBox.Show(Localize.The_Curve_must_be_a_closed_curve, Localize.AplicationTitle);
                        continue;
                    }

                    string _name = string.Empty;
                    // Naming: each closed curve prompts for a name until the user leaves one
                    // empty, after which this and all later curves are auto-named. _iCounter
                    // counts every picked object, open ones too, and is padded to three digits, so
                    // the 3rd object becomes "003", the 12th "012" and the 1234th "1234".
                    if (!_onlyOne)
                    {
                        DialogResult _result = InputBox.InputBoxTool(Localize.Curve_Name, Localize.Curve_Name, ref _name);
                    }
                    if (_name == "") _onlyOne = true;
                   

                    if (_onlyOne)
                    {
                        _name = _iCounter.ToString(System.Globalization.CultureInfo.InvariantCulture);

                        int _pad = 3 - _name.Length;
                        if (_pad > 0)
                        {
                            for (int _p = 0; _p < _pad; _p++)
                            {
                                _name = @"0" + _name;
                            }
                        }
                    }

                    if (_name != string.Empty)
                    {
                        // Answering No stops the whole loop, so any remaining picked curves are
                        // not processed; Yes stores the curve under the existing name.
                        if (library.Curves.Any(c => c.Name == _name))
                        {
                            DialogResult result = MessageBox.Show(string.Format(Localize.sAlreadyexistfile, _name), Application.ProductName, MessageBoxButtons.YesNo);
                            if (result == System.Windows.Forms.DialogResult.No)
                            {
                                Show();
                                return;
                            }
                        }

                        // A duplicate of the NURBS curve is stored, with a fresh Guid.
                        RGCurve rgCurve = new RGCurve(_c.DuplicateCurve(), libraryCurveType, _name, Guid.NewGuid());
                        try
                        {
                            var res = library.Add(rgCurve, true);
                        }
                        catch
                        {
                            _add = false;
                        }
                    }
                }

                RefreshThumbnails();
                if (!_add)
                {
                    DialogResult result = System.Windows.Forms.MessageBox.Show(Localize.sERRORalgrabar);
                }
               
                Show();
                Visible = true;
            }

        }
        
        /// <summary>
        /// Deletes the selected entries after a Yes/No prompt that lists their names one per line;
        /// the list is rebuilt whichever answer is given.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection _items = listViewCurves.SelectedItems;

            if (_items.Count == 0)
                return;

           string _sListNames = string.Empty;
           for (int _i = 0; _i < _items.Count; _i++)
           {
               ListViewItem item = _items[_i];               
               _sListNames = _sListNames + Environment.NewLine + item.Text;
           }

            DialogResult _result = MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, _sListNames), Localize.AplicationTitle, MessageBoxButtons.YesNo);
            if (_result == System.Windows.Forms.DialogResult.Yes)
            {
                //Eliminar uno de los perfiles
                for (int _i = 0; _i < _items.Count; _i++)
                {
                    ListViewItem item = _items[_i];
                    RGCurve _item = library.FindByName(item.Text);
                    if (_item == null) library.FindByName(item.Name);
                    
                    if (_item != null) library.Remove(_item);
                }
            }
            RefreshThumbnails();
        }

        /// <summary>
        /// Only the first selected entry is used; its curve is looked up by item text, added to the
        /// active document and the views redrawn.
        /// </summary>
        private void listViewCurves_DoubleClick(object sender, EventArgs e)
        {
            //Busca el primer item seleccionado y lo agrega al documento
            ListView.SelectedListViewItemCollection _items = listViewCurves.SelectedItems;

            if (_items.Count == 0)
                return;

            ListViewItem item = _items[0];
            
            RhinoDoc.ActiveDoc.Objects.AddCurve(library.FindByName(item.Text).Curve);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region InitializeComponents

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list panel is anchored on all sides and the 28-pixel button strip to the bottom, so
        /// resizing grows the list; control names and button labels are read from the string table.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelList = new System.Windows.Forms.Panel();
            this.listViewCurves = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonDelete = new DevComponents.DotNetBar.ButtonX();
            this.buttonAdd = new DevComponents.DotNetBar.ButtonX();
            this.panelList.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelList
            // 
            this.panelList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelList.Controls.Add(this.listViewCurves);
            this.panelList.Location = new System.Drawing.Point(3, 3);
            this.panelList.Name = ResourceStrings.StringTable2.ReadString(7420);
            this.panelList.Size = new System.Drawing.Size(501, 337);
            this.panelList.TabIndex = 0;
            // 
            // listViewCurves
            // 
            this.listViewCurves.Border.Class = ResourceStrings.StringTable2.ReadString(4085);
            this.listViewCurves.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewCurves.DisabledBackColor = System.Drawing.Color.Empty;
            this.listViewCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewCurves.Location = new System.Drawing.Point(0, 0);
            this.listViewCurves.Name = ResourceStrings.StringTable2.ReadString(7433);
            this.listViewCurves.Size = new System.Drawing.Size(501, 337);
            this.listViewCurves.TabIndex = 0;
            this.listViewCurves.UseCompatibleStateImageBehavior = false;
            this.listViewCurves.DoubleClick += new System.EventHandler(this.listViewCurves_DoubleClick);
            // 
            // panelButtons
            // 
            this.panelButtons.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelButtons.Controls.Add(this.buttonDelete);
            this.panelButtons.Controls.Add(this.buttonAdd);
            this.panelButtons.Location = new System.Drawing.Point(3, 343);
            this.panelButtons.Name = ResourceStrings.StringTable2.ReadString(7450);
            this.panelButtons.Size = new System.Drawing.Size(501, 28);
            this.panelButtons.TabIndex = 1;
            // 
            // buttonDelete
            // 
            this.buttonDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonDelete.Location = new System.Drawing.Point(39, 3);
            this.buttonDelete.Name = ResourceStrings.StringTable2.ReadString(7463);
            this.buttonDelete.Size = new System.Drawing.Size(30, 23);
            this.buttonDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonDelete.TabIndex = 11;
            this.buttonDelete.Text = ResourceStrings.StringTable2.ReadString(7510);
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonAdd.Location = new System.Drawing.Point(3, 3);
            this.buttonAdd.Name = ResourceStrings.StringTable2.ReadString(7513);
            this.buttonAdd.Size = new System.Drawing.Size(30, 23);
            this.buttonAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAdd.TabIndex = 10;
            this.buttonAdd.Text = ResourceStrings.StringTable2.ReadString(7554);
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // CurveLibraryManager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelList);
            this.Name = ResourceStrings.StringTable2.ReadString(7557);
            this.Size = new System.Drawing.Size(507, 374);
            this.panelList.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        #endregion
    }
}
