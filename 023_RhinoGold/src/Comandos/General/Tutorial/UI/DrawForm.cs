/*
 * Provides a borderless overlay form on which a tutorial step is drawn. Because black is both the
 * back colour and the transparency key, the form's background is not shown and only its child
 * controls appear. SetImages and SetLabels read the parent TutorialForm's info to create or
 * reposition PictureBoxes and Labels, each tagged with its source object so that later calls find
 * and reuse it. SetTextPanels adds a backing panel for every label. InitLabelAnimations then fills
 * each label's text on a background thread, so it must run after SetLabels has created the labels.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using System.Linq;
using System.Threading;
using System.Drawing.Drawing2D;

namespace RhinoGold.Comandos.General.Tutorial.UI  {
  public class DrawForm : Form {

    const int BackPanelMarge = 60;
    const int BackPanelOffset = 30;
    const int TextAnimationDelay = 10;

    readonly TutorialForm _parentForm = null;
    readonly bool _processTextAnimation;
    readonly Color _tutorialColor = Color.FromArgb(65, 65, 65);

    System.ComponentModel.IContainer components = null;
    public DrawForm(TutorialForm parent, bool textAnimation = false) {
      _processTextAnimation = textAnimation;
      this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

      _parentForm = parent;
      SuspendLayout();

      ClientSize = new Size(484, 299);
      Name = ResourceStrings.StringTable2.ReadString(241567);
      ShowIcon = false;
      ShowInTaskbar = false;
      Text = ResourceStrings.StringTable2.ReadString(241584);
      BackColor = Color.Black;
      TransparencyKey = Color.Black;
      ForeColor = Color.Transparent;
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      FormBorderStyle = FormBorderStyle.None;

      ResumeLayout(false);
    }

    /// <summary>
    /// The worker visits every Label whose Tag is a TextInfo. With animation enabled it appends one
    /// character at a time, pausing 10 ms after each; a 20-character text therefore takes about 200
    /// ms. Labels are filled one after another, not in parallel.
    /// </summary>
    public void InitLabelAnimations() {

      BackgroundWorker bw = new BackgroundWorker();
      bw.DoWork += new DoWorkEventHandler(
          delegate (object o, DoWorkEventArgs e) {
            foreach (var c in this.Controls) {
              var lb = c as Label;
              var td = lb?.Tag as TextInfo;
              if (td == null)
                continue;

              if (_processTextAnimation) {
                string displayedText = td.Text;
                for (int i = 0; i < displayedText.Length; i++) {
                  try {
                    // The label starts empty because CreateTextLabel cleared it, so appending
                    // rebuilds the full text one character at a time.
                    SetText(lb, lb.Text + displayedText[i].ToString());
                  } finally {
                    Thread.Sleep(TextAnimationDelay);
                  }
                }
              } else {
                SetText(lb, td.Text);
              }
            }
          }
      );

      bw.RunWorkerAsync();
    }

    /// <summary>
    /// Runs on the worker thread, so it re-invokes itself through the label's UI thread whenever
    /// InvokeRequired is true.
    /// </summary>
    private static void SetText(Label ctrl, string txt) {

      if (ctrl.InvokeRequired) {
        ctrl.Invoke(new SetTextDelegate(SetText), new object[] { ctrl, txt });
        return;
      }

      ctrl.Text = txt;
    }

    private delegate void SetTextDelegate(Label label, string text);

    public void SetImages() {

      if (_parentForm?.info?.Images == null)
        return;

      var imagesInfo = _parentForm.info.Images;

      for (int i = 0; i < imagesInfo.Length; i++) {
        var ii = imagesInfo[i];
        // Matching is by the Tag reference, so calling this again moves and resizes existing boxes
        // instead of adding duplicates.
        var pb = this.Controls.OfType<PictureBox>().FirstOrDefault(c => c.Tag == (ii));
        if (pb == null) {
          pb = new PictureBox() {
            BackColor = Color.Transparent,
            Tag = ii,
            SizeMode = PictureBoxSizeMode.Zoom,
          };
          this.Controls.Add(pb);
        }

        var targetRec = ii.DrwaInRectagle ?
          _parentForm.TargetRectangle : _parentForm.DisplayRectangle;

        // An empty Size means the image is shown at its own pixel size; otherwise it is redrawn to
        // the requested size.
        var size = ii.Size.IsEmpty ? ii.Image.Size : ii.Size;
        // Point.Empty (0,0) counts as "no absolute location", so an image cannot be placed
        // absolutely at the origin; the normalized position inside the chosen rectangle is used
        // instead.
        var loc = ii.LocationAbsolute != Point.Empty ?
          ii.LocationAbsolute :
          Tools.GetPositionFromNormalized(size, ii.LocationNormalized, targetRec);

        pb.Location = loc;
        pb.Size = size;
        pb.Image = GetResizedImage(ii.Image, size);
      }
    }

    /// <summary>
    /// Draws the image with bicubic interpolation into a new bitmap of exactly the given size.
    /// </summary>
    private static Image GetResizedImage(Image img, Size sz) {

      Bitmap bmp = new Bitmap(sz.Width, sz.Height);
      Graphics g = Graphics.FromImage(bmp);
      g.InterpolationMode = InterpolationMode.HighQualityBicubic;
      g.SmoothingMode = SmoothingMode.HighQuality;
      g.DrawImage(img, 0, 0, sz.Width, sz.Height);
      g.Dispose();
      return (Image)bmp;
    }

    public void SetLabels() {

      // This list is taken before any new labels are created; labels from CreateTextLabel are
      // positioned directly without being added to it.
      var labels = this.Controls.OfType<Label>().ToList();

      if (_parentForm == null)
        return;

      var texts = _parentForm.info.Text;

      for (int i = 0; i < texts.Length; i++) {
        var ti = texts[i];
        var lb = labels.FirstOrDefault(l => l.Tag == (ti)) ?? CreateTextLabel(ti);
        lb.Location = Tools.GetPositionFromNormalized(lb.Size, ti.LocaltionNormalized, this.DisplayRectangle);
      }
    }

    Label CreateTextLabel(TextInfo ti) {


      // Opacity is scaled to an alpha byte, e.g. 0.5 gives (int)127.5 = 127.
      var color = Color.FromArgb((int)(ti.Opacity * 255), ti.Color);
      var label = new Label() { Text = ti.Text, Tag = ti, AutoSize = true, ForeColor = color };
      this.Controls.Add(label);

      var fontStyle = FontStyle.Regular;
      if (ti.Bold)
        fontStyle |= FontStyle.Bold;
      if (ti.Italic)
        fontStyle |= FontStyle.Italic;

      label.Font = new Font(ti.FontName, ti.Size, fontStyle);


      // AutoSize measures the full text in the chosen font. The size is then fixed and the text
      // cleared, so the animation can type into a label that is already full size.
      var lsz = label.Size;
      label.AutoSize = false;
      label.Text = string.Empty;
      label.Size = lsz;
      label.BackColor = _tutorialColor;
      label.TextAlign = ContentAlignment.MiddleCenter;

      return label;
    }

    /// <summary>
    /// Each panel extends 30 px beyond its label on every side. A label at (100,50) of size 200x20
    /// gets a panel at (70,20) of size 260x80. Panels are tagged with their label and reused on
    /// later calls.
    /// </summary>
    public void SetTextPanels() {

      foreach (var c in this.Controls) {
        var lb = c as Label;
        if (lb == null)
          continue;

        var panel = this.Controls.OfType<Panel>().FirstOrDefault(p => p.Tag == (lb));
        if (panel == null) {
          panel = new Panel() {
            BackColor = _tutorialColor,
            BorderStyle = BorderStyle.FixedSingle,
            Tag = lb,
          };
          this.Controls.Add(panel);
        }

        panel.Location = new Point(lb.Location.X - BackPanelOffset, lb.Location.Y - BackPanelOffset);
        panel.Size = new Size(lb.Size.Width + BackPanelMarge, lb.Size.Height + BackPanelMarge);
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      try {
        base.Dispose(disposing);
      } catch {
      }
    }
  }
}
