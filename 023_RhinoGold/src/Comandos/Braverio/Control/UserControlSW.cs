/*
 * Builds a product selection grid: a reference box, a name row and one row per material on the
 * left, one vertical column per size along the top, and a 16 px cell at each material/size
 * crossing. ComputeInterface lays everything out from BraverioProduct and reads a flat bool
 * availability array. The array is indexed by GetArrayIndex. Clicking a black cell runs
 * Button_Click, which fills the public Product fields and then raises OnClickSelectedButton. The
 * close button and the KeyDown handler raise OnClickCloseButton. The grid is built on Load, so
 * Materials and Sizes must be filled before the control is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino.Geometry;
using System.Globalization;
using Point = System.Drawing.Point;

namespace RhinoGold.Comandos.Braverio.Control
{
  /// <summary>
  /// UserControlSW
  /// </summary>
  public class UserControlSW : UserControl
  {
    #region Fields



    #region public Fields



    /// <summary>
    /// Set by Button_Click just before OnClickSelectedButton is raised, so subscribers read them
    /// inside that handler; they keep their default values until a cell is clicked.
    /// </summary>
    public Color ProductColor;
    public string ProductReference;
    public string ProductSize;
    public string GemInfo;

    /// <summary>
    /// Braverio product.
    /// </summary>
    public BelleDor.BraverioProduct _braverioProduct;
    #endregion public Fields
    #endregion



    #region Constructor

    /// <summary>
    /// Only creates an empty product; no grid exists until Load runs ComputeInterface.
    /// </summary>
    public UserControlSW()
    {
      InitializeComponent();

      // BraverioPoduct
      _braverioProduct = new BelleDor.BraverioProduct();



    }
    #endregion Constructor



    #region Events



    #region public Events

    /// <summary>
    /// Both events are raised with this control as sender and null event args.
    /// </summary>
    public event EventHandler OnClickCloseButton;
    public event EventHandler OnClickSelectedButton;
      private ButtonX buttonX1;

      #endregion public Events

    #endregion Events



    #region Properties



    #region public Properties

    public BelleDor.BraverioProduct BraverioProduct
    {
      get { return _braverioProduct; }
    }
    #endregion public Properties

    #endregion Properties



    #region Methods



    #region public Methods



    private void UserControlSW_Load(object sender, EventArgs e)
    {
     ComputeInterface();
    }

    /// <summary>
    /// Rebuilds the whole grid from BraverioProduct; it can be called again after the product
    /// changes, so earlier labels are removed first.
    /// </summary>
    public void ComputeInterface()
    {

      // Indices are collected first and then removed from the highest down, because RemoveAt
      // shifts every later control one place and would break the remaining ascending indices. The
      // designer's ButtonX is not a label, so it survives a rebuild.
      List<int> listToRemove = new List<int>();
      for (int i = 0; i < Controls.Count; i++)
      {
        if (Controls[i] is DevComponents.DotNetBar.LabelX)
        {
          listToRemove.Add(i);
        }
        if (Controls[i] is System.Windows.Forms.Label)
        {
          listToRemove.Add(i);
        }
      }
      listToRemove.Reverse();
      foreach (int index in listToRemove)
      {
        Controls.RemoveAt(index);
      }


      #region Reference
      LabelX ProductLabelX = new LabelX();
      ProductLabelX.Location = new Point(20, 15);
      ProductLabelX.Size = new Size(225, 155);
      ProductLabelX.BorderType = eBorderType.SingleLine;
      ProductLabelX.Text = BraverioProduct.ProductRef;
      ProductLabelX.BackColor = Color.FromArgb(254, 247, 229);
      ProductLabelX.TextAlignment = StringAlignment.Center;
      Controls.Add(ProductLabelX);
      #endregion Reference



      #region Name
      // The left column stacks downward from y = 175 in 22 px steps: the name row at 175, then the
      // first material at 197.
      int y1 = 175;
      LabelX NameLabelX = new LabelX();
      NameLabelX.Location = new Point(20, y1);
      NameLabelX.ForeColor = Color.White;
      NameLabelX.BackColor = Color.Black;
      NameLabelX.BorderType = eBorderType.SingleLine;
      NameLabelX.Font = new System.Drawing.Font("Arial", 8F);
      NameLabelX.Size = new Size(225, 20);
      NameLabelX.PaddingLeft = 10;
      NameLabelX.TextAlignment = StringAlignment.Near;
      NameLabelX.Text = string.Empty;
      Controls.Add(NameLabelX);
      #endregion Name
      y1 += 22;

      #region Metal - Woaw
      
        for (int i = 0; i < BraverioProduct.Materials.Count; i++)
        {
          BelleDor.Material m = BraverioProduct.Materials[i];

          LabelX matLabelX = new LabelX();
          matLabelX.Location = new Point(20, y1);
          matLabelX.ForeColor = Color.Black;
          matLabelX.BackColor = Color.White;
          matLabelX.BorderType = eBorderType.SingleLine;
          matLabelX.Font = new System.Drawing.Font("Arial", 8F);
          matLabelX.Size = new Size(225, 20);
          // The left padding of 22 leaves room for the 12x12 colour swatch placed at x 25, 4 px
          // below the row top.
          matLabelX.PaddingLeft = 22;
          matLabelX.TextAlignment = StringAlignment.Near;
          matLabelX.Text = string.Format("{0}", m.Name, m.Reference);
          
          if (m.grey)
          {
            matLabelX.BackColor = Color.LightGray;
          }
          
          LabelX colorLabelX = new LabelX();
          colorLabelX.Location = new Point(25, y1 + 4);
          colorLabelX.Size = new Size(12, 12);
          colorLabelX.BackColor = Color.FromArgb(m.R, m.G,m.B);
          Controls.Add(colorLabelX);

          Controls.Add(matLabelX);
          // A material that ends a group adds 44 instead of 22, leaving one empty 22 px row as a
          // gap before the next group.
          if (m.EndOfGroup)
          {
            y1 += 44;
          }
          else
          {
            y1 += 22;
          }
        }
      #endregion Metal - Woaw

      #region Size
      // Size columns start at x = 250, right of the 225 px wide left column that begins at 20. The
      // "Size" header takes the first 22 px, and each size adds 22 more.
      int x1 = 250;
      LabelX SizeTitleLabelX = new LabelX();
      SizeTitleLabelX.Location = new Point(x1, 15);
      SizeTitleLabelX.ForeColor = Color.White;
      SizeTitleLabelX.BackColor = Color.Black;
      SizeTitleLabelX.BorderType = eBorderType.SingleLine;
      SizeTitleLabelX.Font = new System.Drawing.Font("Arial", 8F);
      SizeTitleLabelX.Size = new Size(20, 159);
     
      SizeTitleLabelX.RightToLeft = RightToLeft.No;
      SizeTitleLabelX.TextAlignment = StringAlignment.Far;
      SizeTitleLabelX.TextOrientation = eOrientation.Vertical;
      SizeTitleLabelX.Text = "Size";
      SizeTitleLabelX.PaddingRight = 5;
      Controls.Add(SizeTitleLabelX);
      x1 += 22;

      int cpt = 0;
      foreach (string s in BraverioProduct.Sizes)
      {
        LabelX SizeLabelX = new LabelX();
        SizeLabelX.Location = new Point(x1, 15);
        SizeLabelX.ForeColor = Color.Black;
        SizeLabelX.BackColor = Color.White;
        SizeLabelX.BorderType = eBorderType.SingleLine;
        SizeLabelX.Font = new System.Drawing.Font("Arial", 8F);
        SizeLabelX.Size = new Size(20, 159);

        SizeLabelX.TextAlignment = StringAlignment.Far;
        SizeLabelX.TextOrientation = eOrientation.Vertical;
        // Strings containing XL, XS or XXS are shown unchanged, and XSS is shortened to XS. Any
        // other size gets an L appended, so "52" shows as "52L".
        if (s.Contains("XL") || s.Contains("XS") || s.Contains("XXS"))
        {
          SizeLabelX.Text = s;
        }
        else if (s.Contains("XXL"))
        {
          SizeLabelX.Text = s.Replace("XXL", "XL");
        }
        else if (s.Contains("XSS"))
        {
          SizeLabelX.Text = s.Replace("XSS", "XS");
        }
        else
        {
          SizeLabelX.Text = s + "L";
        }
        SizeLabelX.RightToLeft = RightToLeft.Yes;
        SizeLabelX.PaddingRight = 5;
        // Tag holds the size's position in Sizes as invariant text.
        SizeLabelX.Tag = cpt.ToString(CultureInfo.InvariantCulture);
        Controls.Add(SizeLabelX);
        cpt++;

        x1 += 22;
      }
      #endregion Size

      #region Interface
      // Cells start one step right of the "Size" header and one step below the name row, at (272,
      // 197), matching the first size column and the first material row.
      x1 = 250;
      y1 = 175;
      x1 += 22;
      y1 += 22;
      int groupOffsetY = 0;
      // A missing or empty array is replaced with one entry per material/size pair, all false.
      // Example: 3 sizes and 4 materials give 12 entries, and every cell starts white and not
      // clickable.
      if (BraverioProduct.myArray == null || BraverioProduct.myArray.Length == 0)
      {
        int size = BraverioProduct.Sizes.Count * BraverioProduct.Materials.Count;
        BraverioProduct.myArray = new bool[size];
      }

      for (int i = 0; i < BraverioProduct.Materials.Count; i++)
      {
        for (int j = 0; j < BraverioProduct.Sizes.Count; j++)
        {
          Label label = new Label();
          label.Size = new Size(16, 16);
          label.BorderStyle = BorderStyle.FixedSingle;
          // Only cells marked true in the array are painted black and get the click handler, so
          // white cells raise nothing.
          if (BraverioProduct.myArray[GetArrayIndex(j, i)])
          {
            label.BackColor = Color.Black;
            label.Click += new EventHandler(Button_Click);
          }
          else
          {
            label.BackColor = Color.White;
          }
          // groupOffsetY adds the same 22 px per finished group as the material labels' extra gap, so
          // each cell row stays level with its material label.
          label.Location = new Point(x1 + 2 + 2 * j + 20 * j, y1 + 2 + 2 * i + 20 * i + groupOffsetY);
          // Tag is "size;material", for example "1;2", which Button_Click splits back into
          // indices.
          label.Tag = string.Format("{0};{1}", j, i);
          Controls.Add(label);
        }
        if (BraverioProduct.Materials[i].EndOfGroup)
        {
          groupOffsetY += 22;
        }
      }
      #endregion Interface
    }

    /// <summary>
    /// The array is laid out size-major: with 4 materials, size 2 and material 1 give 2 * 4 + 1 =
    /// 9. It assumes the array was sized Sizes.Count * Materials.Count.
    /// </summary>
    private int GetArrayIndex(int sizeIndex, int materialIndex)
    {
      return sizeIndex * BraverioProduct.Materials.Count + materialIndex;
    }

    private void Button_Click(object sender, EventArgs e)
    {
      // Tag is read from the clicked Label set up in ComputeInterface. The parse results are not
      // checked, so a failed parse leaves the index at 0.
      string[] s = ((Label)sender).Tag.ToString().Split(';');
      int size;
      bool b = int.TryParse(s[0], out size);
      int mat;
      b = int.TryParse(s[1], out mat);
      ProductColor = Color.FromArgb(BraverioProduct.Materials[mat].R, BraverioProduct.Materials[mat].G, BraverioProduct.Materials[mat].B);
      ProductSize = BraverioProduct.Sizes[size].ToString(CultureInfo.InvariantCulture);
      ProductReference = BraverioProduct.ProductRef;
      // GemInfo joins reference, product name, size text and material reference with " - ".
      GemInfo = string.Format("{0} - {1} - {2} - {3}", BraverioProduct.ProductRef, BraverioProduct.ProductName, ProductSize, BraverioProduct.Materials[mat].Reference); ;
      if (OnClickSelectedButton != null)
      {
        OnClickSelectedButton(this, null);
      }
    }

    private void CloseButtonOnClick(object sender, EventArgs e)
    {
      if (OnClickCloseButton != null)
      {
        OnClickCloseButton(this, null);
      }
    }

    /// <summary>
    /// The close event is raised only when SuppressKeyPress is already true on the incoming event
    /// args.
    /// </summary>
    private void UserControlSW_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.SuppressKeyPress)
      {
        if (OnClickCloseButton != null)
        {
          OnClickCloseButton(this, null);
        }
      }
    }
    #endregion public Methods
    #endregion Methods



    #region Private Methods
    #endregion Private Methods



    #region Designer

    private IContainer components = null;

    /// <summary>
    /// Releases the designer container, if one was created, before the base control is disposed.
    /// </summary>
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

    private void InitializeComponent()
    {
      buttonX1 = new ButtonX();
      SuspendLayout();
      buttonX1.AccessibleRole = AccessibleRole.PushButton;
      buttonX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      buttonX1.BackColor = Color.Transparent;
      buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
      buttonX1.Image = global::RhinoGold.Properties.Resources.CloseButtonGrey;
      buttonX1.Location = new Point(773, 3);
      buttonX1.Name = "buttonX1";
      buttonX1.Size = new Size(18, 18);
      buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
      buttonX1.TabIndex = 6;
      buttonX1.Click += new EventHandler(CloseButtonOnClick);
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      AutoScroll = true;
      BackColor = Color.White;
      Controls.Add(buttonX1);
      Name = "UserControlSW";
      Size = new Size(791, 500);
      Load += new EventHandler(UserControlSW_Load);
      KeyDown += new KeyEventHandler(UserControlSW_KeyDown);
      ResumeLayout(false);
    }
    #endregion Designer
  }
}
