/*
 * Provides a WinForms control that shows every curve of one LibraryCurves as an 80-pixel thumbnail
 * with the curve's name. PopulateCurves rebuilds the image list and list items from theLib. The
 * add, delete and double-click handlers all look curves up by that same name. The "+" handler
 * hides the control, has the user pick curves in Rhino, names each one, stores it with
 * theCurveType and repopulates the list. The "-" handler removes the selected curves after
 * confirmation, and a double-click adds the first selected curve to the active document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using EvroTra.Geometry;
using EvroTra.Libraries;
using EvroTra.UI.Controls;
using EvroTra.UI.Dialogs;

namespace RhinoGold.UI.UserFolderManager
{
    public class CurveLibraryManager : UserControl
    {
        /// <summary>
        /// Thumbnails are square, with this value as both their width and height in pixels.
        /// </summary>
        private const int IMAGE_SIZE = 80;
        internal LibraryCurves theLib;
        private Container components;
        private Panel pnlList;
        internal ImageList imageList;
        private DevComponents.DotNetBar.Controls.ListViewEx lvCurve;
        private Panel buttonPanel;
        private DevComponents.DotNetBar.ButtonX uxButtonAdd;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        /// <summary>
        /// Copied from the library at construction and stamped onto every RGCurve that the add
        /// handler creates.
        /// </summary>
        internal RGCurve.CurveType theCurveType;

        public CurveLibraryManager()
        {
            // The image list is created before InitializeComponent so that PopulateCurves always
            // finds it non-null on this path.
            imageList = new ImageList();
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor sets theLib and theCurveType. PopulateCurves and the add handler
        /// read theLib, so the parameterless form leaves them with no library.
        /// </summary>
        public CurveLibraryManager(LibraryCurves lib)
            : this()
        {
            theLib = lib;
            theCurveType = theLib.LibraryType;
            PopulateCurves();
        }

        internal void PopulateCurves()
        {
            if (imageList == null)
                return;

            var _curImageSize = new Size(IMAGE_SIZE, IMAGE_SIZE);

            // Images and items are both cleared before the refill, so calling this again after an
            // add or delete does not leave duplicates.
            imageList.Images.Clear();
            imageList.ImageSize = _curImageSize;


            // To re-populate the list.
            lvCurve.LargeImageList = imageList;
            lvCurve.Items.Clear();

            // Now, we should add all curves of the library into the list
            // keep in mind that there should be an image for each curve

            lvCurve.ShowItemToolTips = true;

            foreach (var _curve in theLib.Curves)
            {
                var _bitmap = _curve.GetBitmap(_curImageSize, false);
                // A curve that yields no bitmap is skipped entirely and gets no list item, so it
                // cannot be deleted or inserted from this control.
                if (_bitmap == null) continue;

                imageList.Images.Add(_curve.Name, _bitmap);

                // The item's image key and text are both the curve name. The key links the item to
                // the image added just above, and the text is what the delete and double-click
                // handlers pass to FindByName.
                var _tempListViewItem = lvCurve.Items.Add(_curve.Name, _curve.Name);
                _tempListViewItem.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, _tempListViewItem.Text);
            }
        }

        private void uxButtonAdd_Click(object sender, EventArgs e)
        {
            // The control is hidden so the user can pick curves in the Rhino viewports. It is
            // shown again on every exit path except a thrown exception.
            Hide();

            RhinoApp.ReleaseMouseCapture();


            Visible = false;

            ObjRef[] objSelectedCurves;
            var _result = RhinoGet.GetMultipleObjects(Localize.sSelect_a_closed_curve, true, ObjectType.Curve, out objSelectedCurves);

            // When the pick produces no array, nothing is added and the control is simply shown
            // again.
            if (objSelectedCurves == null)
            {
                Visible = true;
                Show();
                return;
            }

            // to know if this function adds all objects
            var _bAllObjsOk = objSelectedCurves.Any();

            // To name the objects
            var _nameCount = 0;
            bool _bNameAllCurves = false;


            foreach (var objref in objSelectedCurves)
            {
                // The counter advances for every picked curve, including open ones skipped below.
                // For example, if the second of three curves is open, the third is still numbered
                // "003".
                _nameCount++;
                var _theCurve = objref.Curve().ToNurbsCurve();
                // Open curves get a message box and are skipped without being named or added.
                if (!_theCurve.IsClosed)
                {
                    // If its not closed, let them know before creating the frame
                    var _res2 = System.Windows.Forms.MessageBox.Show(Localize.The_Curve_must_be_a_closed_curve,
                        Localize.AplicationTitle);
                    continue;

                }
                var _tempName = String.Empty;


                // Once automatic naming is on, no further input boxes appear for the remaining
                // curves.
                if (!_bNameAllCurves)
                    EvroTra.UI.Dialogs.InputBox.InputBoxTool(Localize.Curve_Name, Localize.Curve_Name,
                        ref _tempName);


                // Entering the localized "apply to all" text switches this curve and every later
                // one to numbered names.
                if (_tempName == Localize.sBtn_Apply_to_All)
                {
                    _bNameAllCurves = true;
                }


                // use the zero-padded index as the name of each curve.
                if (_bNameAllCurves)
                {
                    _tempName = _nameCount.ToString(CultureInfo.InvariantCulture);


                    // Pads the count to three digits. A count of 7 becomes "007" and 12 becomes
                    // "012", while 1234 needs no zeros and stays "1234".
                    var _howMamyZeroes = 3 - _tempName.Length;

                    if (_howMamyZeroes > 0)
                    {
                        for (var i = 0; i < _howMamyZeroes; i++)
                        {
                            _tempName = "0" + _tempName;
                        }

                    }
                }




                // A blank name, such as an input box left empty, skips the curve silently.
                if (_tempName != string.Empty)
                {
                    // When a library curve already has this name, answering No returns at once.
                    // That skips the remaining curves, the repopulate and the error report, while
                    // curves added earlier in the loop stay in the library.
                    if (theLib.Curves.Any(curve => curve.Name == _tempName))
                        if (MessageBox.Show(
                                string.Format(Localize.sAlreadyexistfile, _tempName)
                                , System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo) ==
                            DialogResult.No)
                        {
                            Show();
                            return;
                        }
                    // The library receives a copy of the NURBS form rather than the document's own
                    // curve, together with a fresh Guid.
                    var _rgFrame = new RGCurve(_theCurve.DuplicateCurve(), theCurveType, _tempName, Guid.NewGuid());


                    try
                    {
                        // Failures are caught per curve, so one bad curve does not stop the rest
                        // from being added.
                        theLib.Add(_rgFrame, true);
                    }
                    catch
                    {

                        _bAllObjsOk = false;

                    }

                }
            }

            PopulateCurves();

            // A single generic error message covers any number of failed adds.
            if (!_bAllObjsOk)
            {
                System.Windows.Forms.DialogResult _res2 =
                    System.Windows.Forms.MessageBox.Show(Localize.sERRORalgrabar);

            }

            Show();
            Visible = true;
        }

        private void uxButtonDelete_Click(object sender, EventArgs e)
        {
            var _selectedItems = lvCurve.SelectedItems;
            if (_selectedItems.Count == 0)
                return;

            // Builds a newline-separated list of the selected names for the confirmation prompt.
            var _allNames = string.Empty;

            for (var i = 0; i < _selectedItems.Count; i++)
            {
                var _tempObj = _selectedItems[i];
                _allNames = _allNames + Environment.NewLine + _tempObj.Text;
            }


            var _result = MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, _allNames)
                , Localize.AplicationTitle, MessageBoxButtons.YesNo);

            if (_result == DialogResult.Yes)
            {
                // Text and Name were both set to the curve name in PopulateCurves, so the second
                // lookup finds the same key as the first.
                for (var i = 0; i < _selectedItems.Count; i++)
                {
                    var _tempObj = _selectedItems[i];

                    //test by name (the same as index in listvew)
                    var _curve = theLib.FindByName(_tempObj.Text);

                    // test by index
                    if (_curve == null)
                    {
                        _curve = theLib.FindByName(_tempObj.Name);
                    }
                    if (_curve != null)
                    {
                        var _res = theLib.Remove(_curve);
                    }
                }
            }

            // The list is rebuilt even when the user answers No.
            PopulateCurves();
        }

        private void lvCurve_DoubleClick(object sender, EventArgs e)
        {
            // To insert a curve on Rhino scene
            var _selectedItems = lvCurve.SelectedItems;

            // Nothing selected
            if (_selectedItems.Count == 0)
                return;

            // Ok we have to insert only one curve

            var _curveNameToInsert = _selectedItems[0];

            // The item text is used as the library key, and the library curve's geometry is added
            // to the active document, not necessarily the one the control was opened from.
            var _guid = RhinoDoc.ActiveDoc.Objects.AddCurve(theLib.FindByName(_curveNameToInsert.Text).Curve);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout has the list filling the upper panel, with "+" wired to the add handler and
        /// "-" (buttonX2) wired to the delete handler.
        /// </summary>
        private void InitializeComponent()
        {
            pnlList = new Panel();
            lvCurve = new DevComponents.DotNetBar.Controls.ListViewEx();
            buttonPanel = new Panel();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            uxButtonAdd = new DevComponents.DotNetBar.ButtonX();
            pnlList.SuspendLayout();
            buttonPanel.SuspendLayout();
            SuspendLayout();
            // 
            // pnlList
            // 
            pnlList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlList.Controls.Add(lvCurve);
            pnlList.Location = new System.Drawing.Point(3, 3);
            pnlList.Name = "pnlList";
            pnlList.Size = new System.Drawing.Size(501, 337);
            pnlList.TabIndex = 0;
            // 
            // lvCurve
            // 
            lvCurve.Border.Class = "ListViewBorder";
            lvCurve.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lvCurve.DisabledBackColor = System.Drawing.Color.Empty;
            lvCurve.Dock = DockStyle.Fill;
            lvCurve.Location = new System.Drawing.Point(0, 0);
            lvCurve.Name = "lvCurve";
            lvCurve.Size = new System.Drawing.Size(501, 337);
            lvCurve.TabIndex = 0;
            lvCurve.UseCompatibleStateImageBehavior = false;
            lvCurve.DoubleClick += new EventHandler(lvCurve_DoubleClick);
            // 
            // buttonPanel
            // 
            buttonPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttonPanel.Controls.Add(buttonX2);
            buttonPanel.Controls.Add(uxButtonAdd);
            buttonPanel.Location = new System.Drawing.Point(3, 343);
            buttonPanel.Name = "buttonPanel";
            buttonPanel.Size = new System.Drawing.Size(501, 28);
            buttonPanel.TabIndex = 1;
            // 
            // buttonX2
            // 
            buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX2.Location = new System.Drawing.Point(39, 3);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new System.Drawing.Size(30, 23);
            buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            buttonX2.TabIndex = 11;
            buttonX2.Text = "-";
            buttonX2.Click += new EventHandler(uxButtonDelete_Click);
            // 
            // uxButtonAdd
            // 
            uxButtonAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            uxButtonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            uxButtonAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            uxButtonAdd.Location = new System.Drawing.Point(3, 3);
            uxButtonAdd.Name = "uxButtonAdd";
            uxButtonAdd.Size = new System.Drawing.Size(30, 23);
            uxButtonAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            uxButtonAdd.TabIndex = 10;
            uxButtonAdd.Text = "+";
            uxButtonAdd.Click += new EventHandler(uxButtonAdd_Click);
            // 
            // CurveLibraryManager
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(buttonPanel);
            Controls.Add(pnlList);
            Name = "CurveLibraryManager";
            Size = new System.Drawing.Size(507, 374);
            pnlList.ResumeLayout(false);
            buttonPanel.ResumeLayout(false);
            ResumeLayout(false);

        }


        #endregion
    }
}
