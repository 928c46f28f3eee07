/*
 * Builds the complete control tree of IxsaRexInputForm in one pass. Every control is created,
 * styled, positioned and nested into six pages of publishTab, and its events are connected to
 * handler methods of the form that are defined outside this method. All visible strings and
 * control names come from StringTable2.ReadString by numeric key. Within each page, layout is
 * vertical docking: a 25 px BelronixControl header strip sits above the content panel it titles,
 * and the order of the Controls.Add calls decides the top-to-bottom order. Layout is suspended on
 * every container while properties are set and resumed at the end, so this method has to finish
 * before the form is shown or any handler touches these fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using RhinoGold.Comandos.Cloud.Publish;
using RhinoGold.UI.Buttons;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Forms;


namespace RhinoGold.Comandos.Belronix
{
  public partial class IxsaRexInputForm : CloudForm
  {
    /// <summary>
    /// Works in three phases that must keep their order. First it creates every control into its
    /// field. Next it suspends layout, then sets properties, nests children and attaches handlers.
    /// Last it resumes layout. A field has to be created in the first phase before any later line
    /// sets its properties, or that line throws NullReferenceException. Running the method a second
    /// time would build and add a second set of controls.
    /// </summary>
    private void InitializeComponents()
    {
      // Fourteen BelronixControl header strips are created, one for each content panel. Each is
      // later given Dock Top, a height of 25, an 80 px left padding and a 14 pt header font, so
      // that it sits directly above one content panel in its page.
      this.instructionsControl = new RhinoGold.UI.Controls.BelronixControl();
      this.referenceControl = new RhinoGold.UI.Controls.BelronixControl();
      this.documentsControl = new RhinoGold.UI.Controls.BelronixControl();
      this.packagingControl = new RhinoGold.UI.Controls.BelronixControl();
      this.moreThanRingControl = new RhinoGold.UI.Controls.BelronixControl();
      this.engravingControl = new RhinoGold.UI.Controls.BelronixControl();
      this.trademarkControl = new RhinoGold.UI.Controls.BelronixControl();
      this.stoneSettingControl = new RhinoGold.UI.Controls.BelronixControl();
      this.metalControl = new RhinoGold.UI.Controls.BelronixControl();
      this.quantityControl = new RhinoGold.UI.Controls.BelronixControl();
      this.productTypeControl = new RhinoGold.UI.Controls.BelronixControl();
      this.matchingBandControl = new RhinoGold.UI.Controls.BelronixControl();
      this.contactInfoControl = new RhinoGold.UI.Controls.BelronixControl();
      // contactInfoPanel is the root content panel and is the only control this method adds to the
      // form itself. Everything else hangs below it, through publishTab, detailsPanel or
      // uploadPanel.
      this.contactInfoPanel = new System.Windows.Forms.Panel();
      this.publishTab = new TabWithoutHeaders();
      this.contactTab = new System.Windows.Forms.TabPage();
      this.quantityPanel = new System.Windows.Forms.Panel();
      this.lastNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
      // GemComboBox is used for the four drop-down lists: account, font size, fill option and font
      // face, plus trademarkCombo. Each is configured the same way further down.
      this.accountComboBox = new GemComboBox();
      this.notesTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.companyNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.emailBox = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.phoneBox = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.firstNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.productTab = new System.Windows.Forms.TabPage();
      this.stoneSettingPanel = new System.Windows.Forms.Panel();
      // quantityInput is a NumericUpDown, whose range and value are set inside a BeginInit/EndInit
      // pair. Within that pair, Minimum, Maximum and Value can be assigned in any order without an
      // early range check.
      this.quantityInput = new System.Windows.Forms.NumericUpDown();
      this.engravingPanel = new System.Windows.Forms.Panel();
      this.progressPanel = new System.Windows.Forms.Panel();
      this.camIdTextBox = new System.Windows.Forms.RichTextBox();
      this.engagementUnderstandCheck = new DevComponents.DotNetBar.Controls.CheckBoxX();
      this.previouslyCreatedRadio = new System.Windows.Forms.RadioButton();
      this.perfectMatchTextBox = new System.Windows.Forms.RichTextBox();
      this.cadFileRadio = new System.Windows.Forms.RadioButton();
      this.camIdBox = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.pendantOptionsPanel = new System.Windows.Forms.Panel();
      this.matchingBandRadio = new System.Windows.Forms.RadioButton();
      this.matchingNoRadio = new System.Windows.Forms.RadioButton();
      this.productTypePanel = new System.Windows.Forms.Panel();
      this.setButton = new RhinoGold.UI.Buttons.ButtonCloud();
      this.diameterLabel = new LabelX();
      this.otherProductRadio = new System.Windows.Forms.RadioButton();
      this.earringRadio2 = new System.Windows.Forms.RadioButton();
      this.earringRadio = new System.Windows.Forms.RadioButton();
      this.otherTypeRadio = new System.Windows.Forms.RadioButton();
      this.otherLabel = new LabelX();
      this.earringLabel = new LabelX();
      this.pendantLabel = new LabelX();
      this.ringLabel = new LabelX();
      this.detailsTab = new System.Windows.Forms.TabPage();
      this.laserPanel = new System.Windows.Forms.Panel();
      this.belronixSetRadio = new System.Windows.Forms.RadioButton();
      this.allMetalRadio = new System.Windows.Forms.RadioButton();
      this.customerSetStonesRadio = new System.Windows.Forms.RadioButton();
      this.metalPanel = new System.Windows.Forms.Panel();
      this.fillPanel = new System.Windows.Forms.Panel();
      this.fontPanel = new System.Windows.Forms.Panel();
      this.addMetalButton = new RhinoGold.UI.Buttons.ButtonCloud();
      this.stoneTab = new System.Windows.Forms.TabPage();
      this.packagingPanel = new System.Windows.Forms.Panel();
      this.documentsNoRadio = new System.Windows.Forms.RadioButton();
      this.packagingYesRadio = new System.Windows.Forms.RadioButton();
      this.noticeLabel = new LabelX();
      this.additionalInstructionsPanel = new System.Windows.Forms.Panel();
      this.disclaimerLabel = new LabelX();
      this.logoPictureBox = new System.Windows.Forms.PictureBox();
      this.imagePictureBox = new System.Windows.Forms.PictureBox();
      this.sampleImageBox = new System.Windows.Forms.PictureBox();
      this.previewPictureBox = new System.Windows.Forms.PictureBox();
      this.noMoreThanRingRadio = new System.Windows.Forms.RadioButton();
      this.digitalImagesRadio = new System.Windows.Forms.RadioButton();
      this.bookAndImagesRadio = new System.Windows.Forms.RadioButton();
      this.cadModificationPanel = new System.Windows.Forms.Panel();
      this.engravingOptionsPanel = new System.Windows.Forms.Panel();
      this.engravingNoRadio = new System.Windows.Forms.RadioButton();
      this.additionalEngravingRadio = new System.Windows.Forms.RadioButton();
      this.laserEngravingTextBox = new System.Windows.Forms.RichTextBox();
      this.navigationPanel = new System.Windows.Forms.Panel();
      this.fontSizeCombo = new GemComboBox();
      this.fillOptionCombo = new GemComboBox();
      this.fontFaceCombo = new GemComboBox();
      this.engravingTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.fillOptionLabel = new LabelX();
      this.fontSizeLabel = new LabelX();
      this.fontFaceLabel = new LabelX();
      this.engravingTextLabel = new LabelX();
      this.logoPanel = new System.Windows.Forms.Panel();
      this.trademarkCombo = new GemComboBox();
      this.submitPanel = new System.Windows.Forms.Panel();
      this.lifetimeCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
      this.resetButton = new System.Windows.Forms.Button();
      this.logoUploadLabel = new LabelX();
      this.uploadTab = new System.Windows.Forms.TabPage();
      this.matchingBandPanel = new System.Windows.Forms.Panel();
      this.submitButton = new RhinoGold.UI.Buttons.ButtonCloud();
      this.modificationPanel = new System.Windows.Forms.Panel();
      this.productionNoticePanel = new System.Windows.Forms.Panel();
      this.modificationNoticeTextBox = new System.Windows.Forms.RichTextBox();
      this.brepNotesRadio = new System.Windows.Forms.RadioButton();
      this.modifyBrepRadio = new System.Windows.Forms.RadioButton();
      this.consentPanel = new System.Windows.Forms.Panel();
      this.contactConsentCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
      this.reviewPanel = new System.Windows.Forms.Panel();
      this.productionEfficiencyTextBox = new System.Windows.Forms.RichTextBox();
      this.cadModificationControl = new RhinoGold.UI.Controls.BelronixControl();
      this.trademarkPanel = new System.Windows.Forms.Panel();
      this.additionalInstructionsTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.referencePanel = new System.Windows.Forms.Panel();
      this.referenceNumberBox = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.documentsPanel = new System.Windows.Forms.Panel();
      this.reviewTextBox = new System.Windows.Forms.RichTextBox();
      this.selectFilesButton = new System.Windows.Forms.Button();
      this.reviewTab = new System.Windows.Forms.TabPage();
      this.progressIndicator = new CircularProgress();
      this.statusLabel = new LabelX();
      this.detailsPanel = new System.Windows.Forms.Panel();
      this.closeButton = new RhinoGold.UI.Buttons.ButtonCloud();
      this.openOrderButton = new RhinoGold.UI.Buttons.ButtonCloud();
      this.uploadPanel = new System.Windows.Forms.Panel();
      this.thumbnailPictureBox = new System.Windows.Forms.PictureBox();
      // Layout is suspended on each container before its children and sizes are set. Docking is
      // then computed once per container when layout resumes, not after every single property
      // change. The ResumeLayout calls near the end of the method run through the same containers.
      this.contactInfoPanel.SuspendLayout();
      this.publishTab.SuspendLayout();
      this.contactTab.SuspendLayout();
      this.quantityPanel.SuspendLayout();
      this.productTab.SuspendLayout();
      this.stoneSettingPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.quantityInput)).BeginInit();
      this.engravingPanel.SuspendLayout();
      this.progressPanel.SuspendLayout();
      this.pendantOptionsPanel.SuspendLayout();
      this.productTypePanel.SuspendLayout();
      this.detailsTab.SuspendLayout();
      this.laserPanel.SuspendLayout();
      this.metalPanel.SuspendLayout();
      this.fillPanel.SuspendLayout();
      this.fontPanel.SuspendLayout();
      this.stoneTab.SuspendLayout();
      this.packagingPanel.SuspendLayout();
      this.additionalInstructionsPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imagePictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sampleImageBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
      this.cadModificationPanel.SuspendLayout();
      this.engravingOptionsPanel.SuspendLayout();
      this.navigationPanel.SuspendLayout();
      this.logoPanel.SuspendLayout();
      this.submitPanel.SuspendLayout();
      this.uploadTab.SuspendLayout();
      this.matchingBandPanel.SuspendLayout();
      this.modificationPanel.SuspendLayout();
      this.productionNoticePanel.SuspendLayout();
      this.consentPanel.SuspendLayout();
      this.reviewPanel.SuspendLayout();
      this.trademarkPanel.SuspendLayout();
      this.referencePanel.SuspendLayout();
      this.documentsPanel.SuspendLayout();
      this.reviewTab.SuspendLayout();
      this.detailsPanel.SuspendLayout();
      this.uploadPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.thumbnailPictureBox)).BeginInit();
      // The form's own layout is suspended last, after all of its descendants. It is resumed last
      // as well, by base.ResumeLayout at the very end.
      this.SuspendLayout();
      // buttonMinimize is not among the fields declared in this class. Only its flat appearance
      // and its position are set here. A zero border plus transparent mouse-down and mouse-over
      // colours mean the button shows no hover or press highlight of its own.
      this.buttonMinimize.FlatAppearance.BorderSize = 0;
      this.buttonMinimize.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.buttonMinimize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      // x = 1039 puts the minimize button near the right edge of the 1105 px wide client area set
      // at the end of this method. That leaves 66 px to its right.
      this.buttonMinimize.Location = new System.Drawing.Point(1039, 0);
      // Dock Top overrides Location once layout resumes, so Location only records where docking
      // will place the strip. Worked example: documentsControl (25) + documentsPanel (40) +
      // referenceControl (25) + referencePanel (44) stack below the page's 3 px padding. That
      // gives 3 + 25 + 40 + 25 + 44 = 137, which is the y set here for instructionsControl.
      this.instructionsControl.Dock = System.Windows.Forms.DockStyle.Top;
      // Every header strip gets the same header font, built from StringTable2 entry 8971 at 14 pt,
      // regular style, in point units with GDI charset 0. Changing the header look means changing
      // all fourteen of these lines.
      this.instructionsControl.FontTopLabel = new System.Drawing.Font(StringTable2.ReadString(8971), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.instructionsControl.Location = new System.Drawing.Point(3, 137);
      this.instructionsControl.Name = StringTable2.ReadString(132346);
      // All fourteen header strips share the same 80 px left padding, height 25 and width 1087.
      // The width is the page width of 1093 less 3 px of page padding on each side.
      this.instructionsControl.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
      this.instructionsControl.Size = new System.Drawing.Size(1087, 25);
      this.instructionsControl.TabIndex = 45;
      this.instructionsControl.TextTopLabel = StringTable2.ReadString(132379);
      // TooltipVisible is switched off on every header strip in this form.
      this.instructionsControl.TooltipVisible = false;
      // referenceControl is the third strip from the top of uploadTab. It sits at y 68 = 28 + 40,
      // right under documentsPanel.
      this.referenceControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.referenceControl.FontTopLabel = new System.Drawing.Font(StringTable2.ReadString(8971), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.referenceControl.Location = new System.Drawing.Point(3, 68);
      this.referenceControl.Name = StringTable2.ReadString(132448);
      this.referenceControl.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
      this.referenceControl.Size = new System.Drawing.Size(1087, 25);
      this.referenceControl.TabIndex = 44;
      this.referenceControl.TextTopLabel = StringTable2.ReadString(132481);
      this.referenceControl.TooltipVisible = false;
      // documentsControl is the last control added to uploadTab. Docking works from the last child
      // back to the first, so this strip takes the top slot at y 3, just inside the page padding.
      this.documentsControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.documentsControl.FontTopLabel = new System.Drawing.Font(StringTable2.ReadString(8971), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.documentsControl.Location = new System.Drawing.Point(3, 3);
      this.documentsControl.Name = StringTable2.ReadString(132546);
      this.documentsControl.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
      this.documentsControl.Size = new System.Drawing.Size(1087, 25);
      this.documentsControl.TabIndex = 43;
      this.documentsControl.TextTopLabel = StringTable2.ReadString(132579);
      this.documentsControl.TooltipVisible = false;
      // packagingControl lands at y 379 on stoneTab. That is additionalInstructionsPanel's top of
      // 268 plus its height of 111. packagingPanel then follows at 404.
      this.packagingControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.packagingControl.FontTopLabel = new System.Drawing.Font(StringTable2.ReadString(8971), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.packagingControl.Location = new System.Drawing.Point(3, 379);
      this.packagingControl.Name = StringTable2.ReadString(132670);
      this.packagingControl.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
      this.packagingControl.Size = new System.Drawing.Size(1087, 25);
      this.packagingControl.TabIndex = 42;
      this.packagingControl.TextTopLabel = StringTable2.ReadString(132703);
      this.packagingControl.TooltipVisible = false;
      // moreThanRingControl heads additionalInstructionsPanel. It sits at 243 = 119 + 124, below
      // cadModificationPanel.
      this.moreThanRingControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.moreThanRingControl.FontTopLabel = new System.Drawing.Font(StringTable2.ReadString(8971), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.moreThanRingControl.Location = new System.Drawing.Point(3, 243);
      this.moreThanRingControl.Name = StringTable2.ReadString(132792);
      this.moreThanRingControl.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
      this.moreThanRingControl.Size = new System.Drawing.Size(1087, 25);
      this.moreThanRingControl.TabIndex = 41;
      this.moreThanRingControl.TextTopLabel = StringTable2.ReadString(132825);
      this.moreThanRingControl.TooltipVisible = false;
      // engravingControl sits at y 94 = 28 + 66, under logoPanel. It heads cadModificationPanel,
      // which holds the engraving radios, text and font lists.
      this.engravingControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.engravingControl.FontTopLabel = new System.Drawing.Font(StringTable2.ReadString(8971), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.engravingControl.Location = new System.Drawing.Point(3, 94);
      this.engravingControl.Name = StringTable2.ReadString(132858);
      this.engravingControl.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
      this.engravingControl.Size = new System.Drawing.Size(1087, 25);
      this.engravingControl.TabIndex = 40;
      this.engravingControl.TextTopLabel = StringTable2.ReadString(132891);
      this.engravingControl.TooltipVisible = false;
      // trademarkControl is added last to stoneTab, so it docks first and occupies the top at y 3.
      // logoPanel, with trademarkCombo, follows below it.
      this.trademarkControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.trademarkControl.FontTopLabel = new System.Drawing.Font(StringTable2.ReadString(8971), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.trademarkControl.Location = new System.Drawing.Point(3, 3);
      this.trademarkControl.Name = StringTable2.ReadString(132942);
      this.trademarkControl.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
      this.trademarkControl.Size = new System.Drawing.Size(1087, 25);
      this.trademarkControl.TabIndex = 39;
      this.trademarkControl.TextTopLabel = StringTable2.ReadString(132975);
      this.trademarkControl.TooltipVisible = false;
      // stoneSettingControl sits at y 78 on detailsTab, just under metalPanel. metalPanel has
      // AutoSize on, so if metalPanel grows, this strip and laserPanel below it move down by the
      // same amount.
      this.stoneSettingControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.stoneSettingControl.FontTopLabel = new System.Drawing.Font(StringTable2.ReadString(8971), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.stoneSettingControl.Location = new System.Drawing.Point(3, 78);
      this.stoneSettingControl.Name = StringTable2.ReadString(133032);
      this.stoneSettingControl.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
      this.stoneSettingControl.Size = new System.Drawing.Size(1087, 25);
      this.stoneSettingControl.TabIndex = 37;
      this.stoneSettingControl.TextTopLabel = StringTable2.ReadString(133063);
      this.stoneSettingControl.TooltipVisible = false;
      // metalControl is the last child added to detailsTab and therefore docks at the very top, at
      // y 3.
      this.metalControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.metalControl.FontTopLabel = new System.Drawing.Font(StringTable2.ReadString(8971), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.metalControl.Location = new System.Drawing.Point(3, 3);
      this.metalControl.Name = StringTable2.ReadString(133090);
      this.metalControl.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
      this.metalControl.Size = new System.Drawing.Size(1087, 25);
      this.metalControl.TabIndex = 34;
      // Unlike the other header strips, metalControl takes its caption from a low-numbered entry,
      // 4778, rather than from the 132000–139000 block used by the rest of this form.
      this.metalControl.TextTopLabel = StringTable2.ReadString(4778);
      this.metalControl.TooltipVisible = false;
      // quantityControl heads stoneSettingPanel, which holds quantityInput. It is placed at y 310
      // = 215 + 95, under engravingPanel.
      this.quantityControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.quantityControl.FontTopLabel = new System.Drawing.Font(StringTable2.ReadString(8971), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.quantityControl.Location = new System.Drawing.Point(3, 310);
      this.quantityControl.Name = StringTable2.ReadString(133121);
      this.quantityControl.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
      this.quantityControl.Size = new System.Drawing.Size(1087, 25);
      this.quantityControl.TabIndex = 33;
      this.quantityControl.TextTopLabel = StringTable2.ReadString(133152);
      this.quantityControl.TooltipVisible = false;
      // productTypeControl is added last to productTab and docks at its top, at y 3.
      this.productTypeControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.productTypeControl.FontTopLabel = new System.Drawing.Font(StringTable2.ReadString(8971), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.productTypeControl.Location = new System.Drawing.Point(3, 3);
      this.productTypeControl.Name = StringTable2.ReadString(133187);
      this.productTypeControl.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
      // productTypeControl is the only header strip with RightToLeft set explicitly to No. That
      // keeps it left-to-right instead of inheriting RightToLeft from its parent chain.
      this.productTypeControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.productTypeControl.Size = new System.Drawing.Size(1087, 25);
      this.productTypeControl.TabIndex = 32;
      this.productTypeControl.TextTopLabel = StringTable2.ReadString(133218);
      this.productTypeControl.TooltipVisible = false;
      // matchingBandControl is at y 190 = 28 + 162, under productTypePanel. It heads
      // engravingPanel, which contains the matching band radio pair.
      this.matchingBandControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.matchingBandControl.FontTopLabel = new System.Drawing.Font(StringTable2.ReadString(8971), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.matchingBandControl.Location = new System.Drawing.Point(3, 190);
      this.matchingBandControl.Name = StringTable2.ReadString(133243);
      this.matchingBandControl.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
      this.matchingBandControl.Size = new System.Drawing.Size(1087, 25);
      this.matchingBandControl.TabIndex = 31;
      this.matchingBandControl.TextTopLabel = StringTable2.ReadString(133274);
      this.matchingBandControl.TooltipVisible = false;
      // contactInfoControl docks at the top of contactTab. quantityPanel, which holds the contact
      // text boxes, sits below it.
      this.contactInfoControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.contactInfoControl.FontTopLabel = new System.Drawing.Font(StringTable2.ReadString(8971), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.contactInfoControl.Location = new System.Drawing.Point(3, 3);
      this.contactInfoControl.Name = StringTable2.ReadString(133367);
      this.contactInfoControl.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
      this.contactInfoControl.Size = new System.Drawing.Size(1087, 25);
      this.contactInfoControl.TabIndex = 30;
      this.contactInfoControl.TextTopLabel = StringTable2.ReadString(41836);
      this.contactInfoControl.TooltipVisible = false;
      // AutoScroll lets the root panel show scroll bars if its docked children ever need more room
      // than the panel has.
      this.contactInfoPanel.AutoScroll = true;
      // Children are added as Fill, Bottom, Top. Docking processes them in reverse: uploadPanel
      // first takes the top 58 px, then detailsPanel takes the bottom 64 px, and publishTab fills
      // the rest. Worked example: 590 − 58 − 64 = 468, which is the publishTab height and puts its
      // top at y 58.
      this.contactInfoPanel.Controls.Add(this.publishTab);
      this.contactInfoPanel.Controls.Add(this.detailsPanel);
      this.contactInfoPanel.Controls.Add(this.uploadPanel);
      this.contactInfoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      // These numbers match a fill with 2 px at the sides and 36 px at the top. The client area is
      // 1105 × 628, and 1105 − 1101 = 4, split into 2 px per side. For the height, 628 − 590 = 38,
      // split into 36 px above and 2 px below.
      this.contactInfoPanel.Location = new System.Drawing.Point(2, 36);
      this.contactInfoPanel.Name = StringTable2.ReadString(133398);
      this.contactInfoPanel.Size = new System.Drawing.Size(1101, 590);
      this.contactInfoPanel.TabIndex = 46;
      // The pages are added in this order, so their indexes are contactTab 0, productTab 1,
      // detailsTab 2, stoneTab 3, uploadTab 4 and reviewTab 5. The TabIndex values set on the
      // pages follow the same numbering. Anything that switches pages by index depends on this
      // order.
      this.publishTab.Controls.Add(this.contactTab);
      this.publishTab.Controls.Add(this.productTab);
      this.publishTab.Controls.Add(this.detailsTab);
      this.publishTab.Controls.Add(this.stoneTab);
      this.publishTab.Controls.Add(this.uploadTab);
      this.publishTab.Controls.Add(this.reviewTab);
      this.publishTab.Dock = System.Windows.Forms.DockStyle.Fill;
      this.publishTab.Location = new System.Drawing.Point(0, 58);
      this.publishTab.Name = StringTable2.ReadString(133417);
      // SelectedIndex 0 makes contactTab the page that is showing when the form opens.
      this.publishTab.SelectedIndex = 0;
      this.publishTab.Size = new System.Drawing.Size(1101, 468);
      this.publishTab.TabIndex = 24;
      // quantityPanel is added first and contactInfoControl second. The later-added header
      // therefore docks first, at y 3 with height 25, and quantityPanel docks under it at y 28.
      this.contactTab.Controls.Add(this.quantityPanel);
      this.contactTab.Controls.Add(this.contactInfoControl);
      // All six pages share this location and size inside publishTab's 1101 × 468 area. The width
      // is 1101 − 1093 = 8, which gives 4 px per side. The height is 468 − 441 = 27, split into 23
      // px above and 4 px below.
      this.contactTab.Location = new System.Drawing.Point(4, 23);
      this.contactTab.Name = StringTable2.ReadString(133454);
      this.contactTab.Padding = new System.Windows.Forms.Padding(3);
      this.contactTab.Size = new System.Drawing.Size(1093, 441);
      this.contactTab.TabIndex = 0;
      // Each page uses the same StringTable2 key for both its Name and its Text.
      this.contactTab.Text = StringTable2.ReadString(133454);
      this.contactTab.UseVisualStyleBackColor = true;
      // Tab key order follows TabIndex, not screen position. The order here is firstNameBox (0),
      // phoneBox (1), emailBox (2), companyNameBox (3), notesTextBox (5), accountComboBox (6) and
      // then lastNameBox (7). From top to bottom, however, the boxes sit as first name, last name,
      // email, phone, company, account, notes.
      this.quantityPanel.Controls.Add(this.lastNameBox);
      this.quantityPanel.Controls.Add(this.accountComboBox);
      this.quantityPanel.Controls.Add(this.notesTextBox);
      this.quantityPanel.Controls.Add(this.companyNameBox);
      this.quantityPanel.Controls.Add(this.emailBox);
      this.quantityPanel.Controls.Add(this.phoneBox);
      this.quantityPanel.Controls.Add(this.firstNameBox);
      this.quantityPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.quantityPanel.Location = new System.Drawing.Point(3, 28);
      this.quantityPanel.Name = StringTable2.ReadString(7420);
      // The fixed height of 408 from y 28 ends at 436, which fits within the page's inner height
      // of 441 − 3 = 438.
      this.quantityPanel.Size = new System.Drawing.Size(1087, 408);
      this.quantityPanel.TabIndex = 46;
      // Every TextBoxX in this form uses the border style class from StringTable2 entry 22974. The
      // five contact boxes also add 10 px of inner padding on each side. In their 36 px height,
      // that leaves 36 − 10 − 10 = 16 px for the text line.
      this.lastNameBox.Border.Class = StringTable2.ReadString(22974);
      this.lastNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lastNameBox.Border.PaddingBottom = 10;
      this.lastNameBox.Border.PaddingLeft = 10;
      this.lastNameBox.Border.PaddingRight = 10;
      this.lastNameBox.Border.PaddingTop = 10;
      // The body font comes from StringTable2 entry 42095 at 8.25 pt. Almost every input, label
      // and radio in this form repeats this same font; the form's own default font is set to it as
      // well.
      this.lastNameBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.lastNameBox.Location = new System.Drawing.Point(355, 59);
      this.lastNameBox.Margin = new System.Windows.Forms.Padding(10);
      this.lastNameBox.Name = StringTable2.ReadString(133471);
      // PreventEnterBeep stops the system beep that a single-line box would otherwise make when
      // Enter is pressed.
      this.lastNameBox.PreventEnterBeep = true;
      this.lastNameBox.Size = new System.Drawing.Size(383, 36);
      this.lastNameBox.TabIndex = 7;
      // WatermarkText is the placeholder shown while the box is empty. It is not part of the Text
      // value that code reads.
      this.lastNameBox.WatermarkText = StringTable2.ReadString(133498);
      // DisplayMember, from key 5619, names the item property whose value is shown in the list.
      // DropDownList allows only listed items, with no free typing. OwnerDrawFixed with ItemHeight
      // 14 leaves item painting to the control in fixed 14 px rows. fontSizeCombo,
      // fillOptionCombo, fontFaceCombo and trademarkCombo repeat this setup.
      this.accountComboBox.DisplayMember = StringTable2.ReadString(5619);
      this.accountComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.accountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.accountComboBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.accountComboBox.FormattingEnabled = true;
      this.accountComboBox.ItemHeight = 14;
      this.accountComboBox.Location = new System.Drawing.Point(355, 248);
      this.accountComboBox.Name = StringTable2.ReadString(133517);
      this.accountComboBox.Size = new System.Drawing.Size(383, 20);
      this.accountComboBox.TabIndex = 6;
      // No items are added to accountComboBox in this method. OnShipToAccountChanged therefore
      // cannot run while the form is being built; it first runs when items exist and the selected
      // index changes.
      this.accountComboBox.SelectedIndexChanged += new System.EventHandler(this.OnShipToAccountChanged);
      // notesTextBox is read-only and multi-line. Its border colour and watermark colour are both
      // the Window colour, the same as its back colour, so the border and any watermark blend into
      // the background. The user cannot type here; only code can change its Text.
      this.notesTextBox.BackColor = System.Drawing.SystemColors.Window;
      this.notesTextBox.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
      this.notesTextBox.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
      this.notesTextBox.Border.BorderColor = System.Drawing.SystemColors.Window;
      this.notesTextBox.Border.Class = StringTable2.ReadString(22974);
      this.notesTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.notesTextBox.Location = new System.Drawing.Point(355, 282);
      this.notesTextBox.Multiline = true;
      this.notesTextBox.Name = StringTable2.ReadString(133546);
      this.notesTextBox.PreventEnterBeep = true;
      this.notesTextBox.ReadOnly = true;
      this.notesTextBox.Size = new System.Drawing.Size(383, 112);
      this.notesTextBox.TabIndex = 5;
      this.notesTextBox.WatermarkColor = System.Drawing.SystemColors.Window;
      this.companyNameBox.Border.Class = StringTable2.ReadString(22974);
      this.companyNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.companyNameBox.Border.PaddingBottom = 10;
      this.companyNameBox.Border.PaddingLeft = 10;
      this.companyNameBox.Border.PaddingRight = 10;
      this.companyNameBox.Border.PaddingTop = 10;
      this.companyNameBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      // companyNameBox sits at x 354, while the other contact boxes sit at x 355.
      this.companyNameBox.Location = new System.Drawing.Point(354, 200);
      this.companyNameBox.Name = StringTable2.ReadString(133569);
      this.companyNameBox.PreventEnterBeep = true;
      this.companyNameBox.Size = new System.Drawing.Size(383, 36);
      this.companyNameBox.TabIndex = 3;
      this.companyNameBox.WatermarkText = StringTable2.ReadString(133602);
      this.emailBox.Border.Class = StringTable2.ReadString(22974);
      this.emailBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.emailBox.Border.PaddingBottom = 10;
      this.emailBox.Border.PaddingLeft = 10;
      this.emailBox.Border.PaddingRight = 10;
      this.emailBox.Border.PaddingTop = 10;
      this.emailBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      // The contact boxes stack at y 13, 59, 106, 153 and 200, roughly 47 px apart, each 36 px
      // tall. accountComboBox follows at 248 and notesTextBox at 282.
      this.emailBox.Location = new System.Drawing.Point(355, 106);
      this.emailBox.Name = StringTable2.ReadString(133627);
      this.emailBox.PreventEnterBeep = true;
      this.emailBox.Size = new System.Drawing.Size(383, 36);
      this.emailBox.TabIndex = 2;
      this.emailBox.WatermarkText = StringTable2.ReadString(104539);
      this.phoneBox.Border.Class = StringTable2.ReadString(22974);
      this.phoneBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.phoneBox.Border.PaddingBottom = 10;
      this.phoneBox.Border.PaddingLeft = 10;
      this.phoneBox.Border.PaddingRight = 10;
      this.phoneBox.Border.PaddingTop = 10;
      this.phoneBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.phoneBox.Location = new System.Drawing.Point(355, 153);
      this.phoneBox.Name = StringTable2.ReadString(133648);
      this.phoneBox.PreventEnterBeep = true;
      this.phoneBox.Size = new System.Drawing.Size(383, 36);
      this.phoneBox.TabIndex = 1;
      this.phoneBox.WatermarkText = StringTable2.ReadString(133669);
      this.firstNameBox.Border.Class = StringTable2.ReadString(22974);
      this.firstNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.firstNameBox.Border.PaddingBottom = 10;
      this.firstNameBox.Border.PaddingLeft = 10;
      this.firstNameBox.Border.PaddingRight = 10;
      this.firstNameBox.Border.PaddingTop = 10;
      this.firstNameBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.firstNameBox.Location = new System.Drawing.Point(355, 13);
      this.firstNameBox.Margin = new System.Windows.Forms.Padding(10);
      this.firstNameBox.Name = StringTable2.ReadString(133680);
      this.firstNameBox.PreventEnterBeep = true;
      this.firstNameBox.Size = new System.Drawing.Size(383, 36);
      this.firstNameBox.TabIndex = 0;
      this.firstNameBox.WatermarkText = StringTable2.ReadString(133699);
      // Children are added bottom-up, and docking stacks them in reverse order. Worked example:
      // productTypeControl 3 (+25) = 28, then productTypePanel 28 (+162) = 190.
      // matchingBandControl follows at 190 (+25) = 215, and engravingPanel at 215 (+95) = 310.
      // quantityControl is next at 310 (+25) = 335, and stoneSettingPanel at 335 (+38) = 373.
      this.productTab.Controls.Add(this.stoneSettingPanel);
      this.productTab.Controls.Add(this.quantityControl);
      this.productTab.Controls.Add(this.engravingPanel);
      this.productTab.Controls.Add(this.matchingBandControl);
      this.productTab.Controls.Add(this.productTypePanel);
      this.productTab.Controls.Add(this.productTypeControl);
      this.productTab.Location = new System.Drawing.Point(4, 23);
      this.productTab.Name = StringTable2.ReadString(133720);
      this.productTab.Padding = new System.Windows.Forms.Padding(3);
      this.productTab.Size = new System.Drawing.Size(1093, 441);
      this.productTab.TabIndex = 1;
      this.productTab.Text = StringTable2.ReadString(133720);
      this.productTab.UseVisualStyleBackColor = true;
      // stoneSettingPanel holds only quantityInput. The header strip above it is quantityControl.
      this.stoneSettingPanel.Controls.Add(this.quantityInput);
      this.stoneSettingPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.stoneSettingPanel.Location = new System.Drawing.Point(3, 335);
      this.stoneSettingPanel.Name = StringTable2.ReadString(31788);
      this.stoneSettingPanel.Size = new System.Drawing.Size(1087, 38);
      this.stoneSettingPanel.TabIndex = 8;
      this.quantityInput.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.quantityInput.Location = new System.Drawing.Point(165, 9);
      // The decimal(int[]) constructor takes four ints: low, middle and high 32-bit parts of the
      // 96-bit integer, then a flags word for sign and scale. Worked example: {10000, 0, 0, 0} is
      // 10000 in the low part, with zero scale and positive sign, which equals 10000.
      this.quantityInput.Maximum = new decimal(new int[]
{
        10000,
        0,
        0,
        0
});
      // With a minimum of 1 and a maximum of 10000, a quantity of zero or less cannot be entered.
      // NumericUpDown clamps a typed value outside 1–10000 to the nearer bound when the value is
      // validated.
      this.quantityInput.Minimum = new decimal(new int[]
{
        1,
        0,
        0,
        0
});
      this.quantityInput.Name = StringTable2.ReadString(133737);
      this.quantityInput.Size = new System.Drawing.Size(135, 20);
      this.quantityInput.TabIndex = 0;
      this.quantityInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // The start value of 1 equals Minimum. Because this runs inside BeginInit/EndInit, it does
      // not matter that Value is assigned after Maximum and Minimum.
      this.quantityInput.Value = new decimal(new int[]
{
        1,
        0,
        0,
        0
});
      // progressPanel, set to Fill, is added before pendantOptionsPanel, set to Left. Reverse
      // docking gives pendantOptionsPanel the left 309 px first. progressPanel then fills the
      // remainder: 1087 − 309 = 778 wide, starting at x 309.
      this.engravingPanel.Controls.Add(this.progressPanel);
      this.engravingPanel.Controls.Add(this.pendantOptionsPanel);
      this.engravingPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.engravingPanel.Location = new System.Drawing.Point(3, 215);
      this.engravingPanel.Name = StringTable2.ReadString(31574);
      this.engravingPanel.Size = new System.Drawing.Size(1087, 95);
      this.engravingPanel.TabIndex = 48;
      // progressPanel mixes two read-only RichTextBoxes used as static text, the
      // engagementUnderstandCheck box, camIdBox for input, and the radio pair
      // previouslyCreatedRadio/cadFileRadio.
      this.progressPanel.Controls.Add(this.camIdTextBox);
      this.progressPanel.Controls.Add(this.engagementUnderstandCheck);
      this.progressPanel.Controls.Add(this.previouslyCreatedRadio);
      this.progressPanel.Controls.Add(this.perfectMatchTextBox);
      this.progressPanel.Controls.Add(this.cadFileRadio);
      this.progressPanel.Controls.Add(this.camIdBox);
      this.progressPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.progressPanel.Location = new System.Drawing.Point(309, 0);
      this.progressPanel.Name = StringTable2.ReadString(133770);
      this.progressPanel.Size = new System.Drawing.Size(778, 95);
      this.progressPanel.TabIndex = 5;
      // camIdTextBox is read-only and borderless, painted in the Window colour, so it reads as
      // wrapping static text. It spans x 10 to 491. camIdBox, the actual input, starts to its
      // right at x 516.
      this.camIdTextBox.BackColor = System.Drawing.SystemColors.Window;
      this.camIdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.camIdTextBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.camIdTextBox.Location = new System.Drawing.Point(10, 22);
      this.camIdTextBox.Name = StringTable2.ReadString(133785);
      this.camIdTextBox.ReadOnly = true;
      this.camIdTextBox.Size = new System.Drawing.Size(481, 21);
      this.camIdTextBox.TabIndex = 14;
      this.camIdTextBox.Text = StringTable2.ReadString(133822);
      // No handler is attached to engagementUnderstandCheck here. Its Checked state has to be read
      // at the point where it matters.
      this.engagementUnderstandCheck.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.engagementUnderstandCheck.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.engagementUnderstandCheck.Location = new System.Drawing.Point(516, 47);
      this.engagementUnderstandCheck.Name = StringTable2.ReadString(134010);
      this.engagementUnderstandCheck.Size = new System.Drawing.Size(190, 23);
      this.engagementUnderstandCheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.engagementUnderstandCheck.TabIndex = 13;
      this.engagementUnderstandCheck.Text = StringTable2.ReadString(134045);
      this.engagementUnderstandCheck.TextColor = System.Drawing.Color.Black;
      // previouslyCreatedRadio and cadFileRadio share progressPanel, so they form one exclusive
      // pair. Neither is set to Checked, and neither has a CheckedChanged handler here. Code that
      // reads them has to allow for both being false.
      this.previouslyCreatedRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.previouslyCreatedRadio.Location = new System.Drawing.Point(165, 156);
      this.previouslyCreatedRadio.Name = StringTable2.ReadString(134112);
      this.previouslyCreatedRadio.Size = new System.Drawing.Size(650, 24);
      this.previouslyCreatedRadio.TabIndex = 13;
      this.previouslyCreatedRadio.TabStop = true;
      this.previouslyCreatedRadio.Text = StringTable2.ReadString(134143);
      this.previouslyCreatedRadio.UseVisualStyleBackColor = true;
      // perfectMatchTextBox is another read-only, borderless RichTextBox used as static text. It
      // sits under camIdTextBox at y 47, with the same 481 px width.
      this.perfectMatchTextBox.BackColor = System.Drawing.SystemColors.Window;
      this.perfectMatchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.perfectMatchTextBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.perfectMatchTextBox.Location = new System.Drawing.Point(8, 47);
      this.perfectMatchTextBox.Name = StringTable2.ReadString(134236);
      this.perfectMatchTextBox.ReadOnly = true;
      this.perfectMatchTextBox.Size = new System.Drawing.Size(481, 32);
      this.perfectMatchTextBox.TabIndex = 12;
      this.perfectMatchTextBox.Text = StringTable2.ReadString(134275);
      this.cadFileRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.cadFileRadio.Location = new System.Drawing.Point(165, 133);
      this.cadFileRadio.Name = StringTable2.ReadString(134605);
      this.cadFileRadio.Size = new System.Drawing.Size(650, 24);
      this.cadFileRadio.TabIndex = 12;
      this.cadFileRadio.TabStop = true;
      this.cadFileRadio.Text = StringTable2.ReadString(134638);
      this.cadFileRadio.UseVisualStyleBackColor = true;
      // Unlike the contact boxes, camIdBox has no border padding and is only 20 px tall.
      this.camIdBox.Border.Class = StringTable2.ReadString(22974);
      this.camIdBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.camIdBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.camIdBox.Location = new System.Drawing.Point(516, 21);
      this.camIdBox.Name = StringTable2.ReadString(134725);
      this.camIdBox.PreventEnterBeep = true;
      this.camIdBox.Size = new System.Drawing.Size(190, 20);
      this.camIdBox.TabIndex = 4;
      this.camIdBox.WatermarkText = StringTable2.ReadString(134746);
      // matchingBandRadio and matchingNoRadio share pendantOptionsPanel, so they form one
      // exclusive group. CheckedChanged fires on the radio that is cleared as well as the one that
      // is checked. One click therefore runs both OnMatchingBandCheckedChanged and
      // OnMatchingNoCheckedChanged, and each handler has to read Checked to know which way the
      // switch went.
      this.pendantOptionsPanel.Controls.Add(this.matchingBandRadio);
      this.pendantOptionsPanel.Controls.Add(this.matchingNoRadio);
      // pendantOptionsPanel is the Left-docked half of engravingPanel; the Fill half is
      // progressPanel.
      this.pendantOptionsPanel.Dock = System.Windows.Forms.DockStyle.Left;
      this.pendantOptionsPanel.Location = new System.Drawing.Point(0, 0);
      this.pendantOptionsPanel.Name = StringTable2.ReadString(134759);
      this.pendantOptionsPanel.Size = new System.Drawing.Size(309, 95);
      this.pendantOptionsPanel.TabIndex = 17;
      this.matchingBandRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.matchingBandRadio.Location = new System.Drawing.Point(145, 17);
      this.matchingBandRadio.Name = StringTable2.ReadString(134774);
      this.matchingBandRadio.Size = new System.Drawing.Size(60, 24);
      this.matchingBandRadio.TabIndex = 15;
      this.matchingBandRadio.TabStop = true;
      this.matchingBandRadio.Text = StringTable2.ReadString(42532);
      this.matchingBandRadio.UseVisualStyleBackColor = true;
      // matchingBandRadio starts unchecked. Its handler first runs when the user checks it, or
      // when matchingNoRadio is cleared in its favour.
      this.matchingBandRadio.CheckedChanged += new System.EventHandler(this.OnMatchingBandCheckedChanged);
      // Checked is set to true here, before OnMatchingNoCheckedChanged is attached further down.
      // The initial "no" state therefore raises no handler call during construction. Attaching the
      // handler above this line would run it in the middle of InitializeComponents, before the
      // later controls are configured.
      this.matchingNoRadio.Checked = true;
      this.matchingNoRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.matchingNoRadio.Location = new System.Drawing.Point(236, 17);
      this.matchingNoRadio.Name = StringTable2.ReadString(134809);
      this.matchingNoRadio.Size = new System.Drawing.Size(60, 24);
      this.matchingNoRadio.TabIndex = 16;
      this.matchingNoRadio.TabStop = true;
      this.matchingNoRadio.Text = StringTable2.ReadString(42506);
      this.matchingNoRadio.UseVisualStyleBackColor = true;
      this.matchingNoRadio.CheckedChanged += new System.EventHandler(this.OnMatchingNoCheckedChanged);
      // productTypePanel contains four image radio buttons, which form one exclusive group because
      // they share this parent. It also holds a caption label under each button, plus
      // diameterLabel and setButton on a row beneath them.
      this.productTypePanel.Controls.Add(this.setButton);
      this.productTypePanel.Controls.Add(this.diameterLabel);
      this.productTypePanel.Controls.Add(this.otherProductRadio);
      this.productTypePanel.Controls.Add(this.earringRadio2);
      this.productTypePanel.Controls.Add(this.earringRadio);
      this.productTypePanel.Controls.Add(this.otherTypeRadio);
      this.productTypePanel.Controls.Add(this.otherLabel);
      this.productTypePanel.Controls.Add(this.earringLabel);
      this.productTypePanel.Controls.Add(this.pendantLabel);
      this.productTypePanel.Controls.Add(this.ringLabel);
      this.productTypePanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.productTypePanel.Location = new System.Drawing.Point(3, 28);
      this.productTypePanel.Name = StringTable2.ReadString(31370);
      this.productTypePanel.Size = new System.Drawing.Size(1087, 162);
      this.productTypePanel.TabIndex = 47;
      // The same accent colour, RGB (117, 176, 218), is repeated in six places: setButton,
      // addMetalButton, submitButton, closeButton, openOrderButton and
      // progressIndicator.ProgressColor. They have to be changed together to stay matched.
      this.setButton.BackColor = System.Drawing.Color.FromArgb(117, 176, 218);
      this.setButton.FlatAppearance.BorderSize = 0;
      this.setButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      // This Font overload takes only family and size, so it uses regular style and point units.
      this.setButton.Font = new System.Drawing.Font(StringTable2.ReadString(8971), 8.25f);
      this.setButton.ForeColor = System.Drawing.Color.White;
      // diameterLabel spans x 200 to 353 with right-aligned text (StringAlignment.Far). setButton
      // starts at x 359, so the label's text ends 6 px before the button.
      this.setButton.Location = new System.Drawing.Point(359, 130);
      this.setButton.Name = StringTable2.ReadString(134842);
      this.setButton.Size = new System.Drawing.Size(37, 21);
      this.setButton.TabIndex = 25;
      this.setButton.Text = StringTable2.ReadString(134877);
      this.setButton.UseVisualStyleBackColor = false;
      // Clicking setButton runs OnRingSizeClick.
      this.setButton.Click += new System.EventHandler(this.OnRingSizeClick);
      this.diameterLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.diameterLabel.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.diameterLabel.ForeColor = System.Drawing.Color.Black;
      this.diameterLabel.Location = new System.Drawing.Point(200, 129);
      this.diameterLabel.Name = StringTable2.ReadString(134884);
      this.diameterLabel.Size = new System.Drawing.Size(153, 21);
      this.diameterLabel.TabIndex = 24;
      this.diameterLabel.Text = StringTable2.ReadString(134921);
      this.diameterLabel.TextAlignment = System.Drawing.StringAlignment.Far;
      // Appearance.Button draws the radio as a toggle button. It stays pressed while checked. The
      // background image is stretched to the 96 × 96 face. None of the four product radios starts
      // checked, so no product type is selected until the user picks one.
      this.otherProductRadio.Appearance = System.Windows.Forms.Appearance.Button;
      this.otherProductRadio.BackgroundImage = global::RhinoGold.Properties.Resources.belronix_other;
      this.otherProductRadio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.otherProductRadio.Location = new System.Drawing.Point(702, 10);
      this.otherProductRadio.Name = StringTable2.ReadString(134944);
      this.otherProductRadio.Size = new System.Drawing.Size(96, 96);
      this.otherProductRadio.TabIndex = 23;
      this.otherProductRadio.TabStop = true;
      this.otherProductRadio.UseVisualStyleBackColor = true;
      // Each product radio has its own handler. otherTypeRadio runs OnRingSizeOptionChecked,
      // earringRadio runs OnRingSizeOptionAChecked, earringRadio2 runs OnRingSizeOptionBChecked
      // and otherProductRadio runs OnRingSizeOptionCChecked. Moving from one to another raises
      // CheckedChanged on both, so two of these handlers run per switch.
      this.otherProductRadio.CheckedChanged += new System.EventHandler(this.OnRingSizeOptionCChecked);
      this.earringRadio2.Appearance = System.Windows.Forms.Appearance.Button;
      this.earringRadio2.BackgroundImage = global::RhinoGold.Properties.Resources.belronix_earring;
      this.earringRadio2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // The buttons are 134 px apart, at x 300, 434, 568 and 702: 96 px of width plus a 38 px gap.
      this.earringRadio2.Location = new System.Drawing.Point(568, 10);
      this.earringRadio2.Name = StringTable2.ReadString(134979);
      this.earringRadio2.Size = new System.Drawing.Size(96, 96);
      this.earringRadio2.TabIndex = 22;
      this.earringRadio2.TabStop = true;
      this.earringRadio2.UseVisualStyleBackColor = true;
      this.earringRadio2.CheckedChanged += new System.EventHandler(this.OnRingSizeOptionBChecked);
      this.earringRadio.Appearance = System.Windows.Forms.Appearance.Button;
      // The pairing is by x position. earringRadio shows the belronix_pendant image above
      // pendantLabel at x 434. earringRadio2 shows belronix_earring above earringLabel at 568.
      // otherTypeRadio shows belronix_ring above ringLabel at 300, and otherProductRadio shows
      // belronix_other above otherLabel at 702.
      this.earringRadio.BackgroundImage = global::RhinoGold.Properties.Resources.belronix_pendant;
      this.earringRadio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.earringRadio.Location = new System.Drawing.Point(434, 10);
      this.earringRadio.Name = StringTable2.ReadString(135018);
      this.earringRadio.Size = new System.Drawing.Size(96, 96);
      this.earringRadio.TabIndex = 21;
      this.earringRadio.TabStop = true;
      this.earringRadio.UseVisualStyleBackColor = true;
      this.earringRadio.CheckedChanged += new System.EventHandler(this.OnRingSizeOptionAChecked);
      this.otherTypeRadio.Appearance = System.Windows.Forms.Appearance.Button;
      this.otherTypeRadio.BackgroundImage = global::RhinoGold.Properties.Resources.belronix_ring;
      this.otherTypeRadio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.otherTypeRadio.Location = new System.Drawing.Point(300, 10);
      this.otherTypeRadio.Name = StringTable2.ReadString(135057);
      this.otherTypeRadio.Size = new System.Drawing.Size(96, 96);
      this.otherTypeRadio.TabIndex = 20;
      this.otherTypeRadio.TabStop = true;
      this.otherTypeRadio.UseVisualStyleBackColor = true;
      this.otherTypeRadio.CheckedChanged += new System.EventHandler(this.OnRingSizeOptionChecked);
      // Each caption label has the same x and the 96 px width of its button, with centred text.
      // Its y of 107 is one pixel below the button's bottom: 10 + 96 = 106.
      this.otherLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.otherLabel.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.otherLabel.ForeColor = System.Drawing.Color.Black;
      this.otherLabel.Location = new System.Drawing.Point(702, 107);
      this.otherLabel.Name = StringTable2.ReadString(135090);
      this.otherLabel.Size = new System.Drawing.Size(96, 20);
      this.otherLabel.TabIndex = 15;
      this.otherLabel.Text = StringTable2.ReadString(6961);
      this.otherLabel.TextAlignment = System.Drawing.StringAlignment.Center;
      this.earringLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.earringLabel.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.earringLabel.ForeColor = System.Drawing.Color.Black;
      this.earringLabel.Location = new System.Drawing.Point(568, 107);
      this.earringLabel.Name = StringTable2.ReadString(135111);
      this.earringLabel.Size = new System.Drawing.Size(96, 20);
      this.earringLabel.TabIndex = 14;
      this.earringLabel.Text = StringTable2.ReadString(135136);
      this.earringLabel.TextAlignment = System.Drawing.StringAlignment.Center;
      this.pendantLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.pendantLabel.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.pendantLabel.ForeColor = System.Drawing.Color.Black;
      this.pendantLabel.Location = new System.Drawing.Point(434, 107);
      this.pendantLabel.Name = StringTable2.ReadString(135151);
      this.pendantLabel.Size = new System.Drawing.Size(96, 20);
      this.pendantLabel.TabIndex = 13;
      this.pendantLabel.Text = StringTable2.ReadString(135176);
      this.pendantLabel.TextAlignment = System.Drawing.StringAlignment.Center;
      this.ringLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.ringLabel.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.ringLabel.ForeColor = System.Drawing.Color.Black;
      this.ringLabel.Location = new System.Drawing.Point(300, 107);
      this.ringLabel.Name = StringTable2.ReadString(135191);
      this.ringLabel.Size = new System.Drawing.Size(96, 20);
      this.ringLabel.TabIndex = 12;
      this.ringLabel.Text = StringTable2.ReadString(37753);
      this.ringLabel.TextAlignment = System.Drawing.StringAlignment.Center;
      // AutoScroll matters on this page because metalPanel is AutoSize and can grow. Reverse
      // docking gives metalControl 3 (+25), metalPanel 28 (+50), stoneSettingControl 78 (+25) and
      // laserPanel 103 (+37) = 140. Anything past 441 would scroll.
      this.detailsTab.AutoScroll = true;
      this.detailsTab.Controls.Add(this.laserPanel);
      this.detailsTab.Controls.Add(this.stoneSettingControl);
      this.detailsTab.Controls.Add(this.metalPanel);
      this.detailsTab.Controls.Add(this.metalControl);
      this.detailsTab.Location = new System.Drawing.Point(4, 23);
      this.detailsTab.Name = StringTable2.ReadString(135212);
      this.detailsTab.Padding = new System.Windows.Forms.Padding(3);
      this.detailsTab.Size = new System.Drawing.Size(1093, 441);
      this.detailsTab.TabIndex = 2;
      this.detailsTab.Text = StringTable2.ReadString(135212);
      this.detailsTab.UseVisualStyleBackColor = true;
      // The three radios of laserPanel form one group. allMetalRadio is checked by default. No
      // CheckedChanged handler is attached to any of them, so their state is only seen when code
      // reads Checked.
      this.laserPanel.Controls.Add(this.belronixSetRadio);
      this.laserPanel.Controls.Add(this.allMetalRadio);
      this.laserPanel.Controls.Add(this.customerSetStonesRadio);
      this.laserPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.laserPanel.Location = new System.Drawing.Point(3, 103);
      this.laserPanel.Name = StringTable2.ReadString(135229);
      this.laserPanel.Size = new System.Drawing.Size(1087, 37);
      this.laserPanel.TabIndex = 2;
      // AutoSize on these radios lets their width follow their text. That is why laserPanel gets a
      // PerformLayout call when layout resumes.
      this.belronixSetRadio.AutoSize = true;
      this.belronixSetRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.belronixSetRadio.Location = new System.Drawing.Point(364, 10);
      this.belronixSetRadio.Name = StringTable2.ReadString(135242);
      this.belronixSetRadio.Size = new System.Drawing.Size(85, 18);
      this.belronixSetRadio.TabIndex = 15;
      this.belronixSetRadio.TabStop = true;
      this.belronixSetRadio.Text = StringTable2.ReadString(135275);
      this.belronixSetRadio.UseVisualStyleBackColor = true;
      this.allMetalRadio.AutoSize = true;
      this.allMetalRadio.Checked = true;
      this.allMetalRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.allMetalRadio.Location = new System.Drawing.Point(165, 10);
      this.allMetalRadio.Name = StringTable2.ReadString(135304);
      this.allMetalRadio.Size = new System.Drawing.Size(101, 18);
      this.allMetalRadio.TabIndex = 13;
      this.allMetalRadio.TabStop = true;
      this.allMetalRadio.Text = StringTable2.ReadString(135333);
      this.allMetalRadio.UseVisualStyleBackColor = true;
      this.customerSetStonesRadio.AutoSize = true;
      this.customerSetStonesRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.customerSetStonesRadio.Location = new System.Drawing.Point(289, 10);
      this.customerSetStonesRadio.Name = StringTable2.ReadString(135366);
      this.customerSetStonesRadio.Size = new System.Drawing.Size(64, 18);
      this.customerSetStonesRadio.TabIndex = 14;
      this.customerSetStonesRadio.TabStop = true;
      this.customerSetStonesRadio.Text = StringTable2.ReadString(135387);
      this.customerSetStonesRadio.UseVisualStyleBackColor = true;
      // metalPanel is AutoSize, so its height of 50 is only the starting value; the panel grows
      // with its content. AutoScroll adds scroll bars if content exceeds the size it ends up with.
      this.metalPanel.AutoScroll = true;
      this.metalPanel.AutoSize = true;
      this.metalPanel.Controls.Add(this.fillPanel);
      this.metalPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.metalPanel.Location = new System.Drawing.Point(3, 28);
      this.metalPanel.Name = StringTable2.ReadString(32006);
      this.metalPanel.Size = new System.Drawing.Size(1087, 50);
      this.metalPanel.TabIndex = 9;
      this.fillPanel.AutoSize = true;
      this.fillPanel.Controls.Add(this.fontPanel);
      this.fillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.fillPanel.Location = new System.Drawing.Point(0, 0);
      this.fillPanel.Name = StringTable2.ReadString(135408);
      // Padding of 350 left and right with 5 on top narrows the usable area. Worked example: 1087
      // − 350 − 350 = 387 wide and 50 − 5 = 45 tall, which are exactly fontPanel's size and its
      // location of (350, 5).
      this.fillPanel.Padding = new System.Windows.Forms.Padding(350, 5, 350, 0);
      this.fillPanel.Size = new System.Drawing.Size(1087, 50);
      this.fillPanel.TabIndex = 2;
      this.fontPanel.Controls.Add(this.addMetalButton);
      // fontPanel is docked Bottom inside fillPanel's padded area, so it stays at the bottom if
      // fillPanel grows taller.
      this.fontPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.fontPanel.Location = new System.Drawing.Point(350, 5);
      this.fontPanel.Name = StringTable2.ReadString(135423);
      this.fontPanel.Size = new System.Drawing.Size(387, 45);
      this.fontPanel.TabIndex = 2;
      this.addMetalButton.BackColor = System.Drawing.Color.FromArgb(117, 176, 218);
      this.addMetalButton.FlatAppearance.BorderSize = 0;
      this.addMetalButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.addMetalButton.Font = new System.Drawing.Font(StringTable2.ReadString(8971), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.addMetalButton.ForeColor = System.Drawing.Color.White;
      // addMetalButton sits near the middle of the 387 px wide fontPanel: (387 − 105) / 2 = 141,
      // and it is placed at 143.
      this.addMetalButton.Location = new System.Drawing.Point(143, 16);
      this.addMetalButton.Name = StringTable2.ReadString(135438);
      this.addMetalButton.Size = new System.Drawing.Size(105, 24);
      this.addMetalButton.TabIndex = 0;
      this.addMetalButton.Text = StringTable2.ReadString(135469);
      this.addMetalButton.UseVisualStyleBackColor = false;
      // Clicking addMetalButton runs OnLoadSelectionClick.
      this.addMetalButton.Click += new System.EventHandler(this.OnLoadSelectionClick);
      // Reverse docking stacks trademarkControl 3 (+25), logoPanel 28 (+66), engravingControl 94
      // (+25) and cadModificationPanel 119 (+124). Then come moreThanRingControl 243 (+25),
      // additionalInstructionsPanel 268 (+111), packagingControl 379 (+25) and packagingPanel 404
      // (+34). The stack ends at 438, the page's inner height. noticeLabel is not docked and keeps
      // its fixed position.
      this.stoneTab.AutoScroll = true;
      this.stoneTab.Controls.Add(this.packagingPanel);
      this.stoneTab.Controls.Add(this.noticeLabel);
      this.stoneTab.Controls.Add(this.packagingControl);
      this.stoneTab.Controls.Add(this.additionalInstructionsPanel);
      this.stoneTab.Controls.Add(this.moreThanRingControl);
      this.stoneTab.Controls.Add(this.cadModificationPanel);
      this.stoneTab.Controls.Add(this.engravingControl);
      this.stoneTab.Controls.Add(this.logoPanel);
      this.stoneTab.Controls.Add(this.trademarkControl);
      this.stoneTab.Location = new System.Drawing.Point(4, 23);
      this.stoneTab.Name = StringTable2.ReadString(135488);
      this.stoneTab.Padding = new System.Windows.Forms.Padding(3);
      this.stoneTab.Size = new System.Drawing.Size(1093, 441);
      this.stoneTab.TabIndex = 3;
      this.stoneTab.Text = StringTable2.ReadString(135488);
      this.stoneTab.UseVisualStyleBackColor = true;
      // documentsNoRadio and packagingYesRadio are one exclusive pair, with documentsNoRadio
      // checked by default and no handlers attached. Their text keys, 42506 and 42532, are the
      // same ones used by matchingNoRadio/matchingBandRadio and
      // engravingNoRadio/additionalEngravingRadio.
      this.packagingPanel.Controls.Add(this.documentsNoRadio);
      this.packagingPanel.Controls.Add(this.packagingYesRadio);
      this.packagingPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.packagingPanel.Location = new System.Drawing.Point(3, 404);
      this.packagingPanel.Name = StringTable2.ReadString(135505);
      this.packagingPanel.Size = new System.Drawing.Size(1087, 34);
      this.packagingPanel.TabIndex = 2;
      this.documentsNoRadio.AutoSize = true;
      this.documentsNoRadio.Checked = true;
      this.documentsNoRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.documentsNoRadio.Location = new System.Drawing.Point(251, 10);
      this.documentsNoRadio.Name = StringTable2.ReadString(135520);
      this.documentsNoRadio.Size = new System.Drawing.Size(38, 18);
      this.documentsNoRadio.TabIndex = 22;
      this.documentsNoRadio.TabStop = true;
      this.documentsNoRadio.Text = StringTable2.ReadString(42506);
      this.documentsNoRadio.UseVisualStyleBackColor = true;
      this.packagingYesRadio.AutoSize = true;
      // packagingYesRadio is the only radio with UseVisualStyleBackColor off. That lets its
      // explicit White back colour actually paint.
      this.packagingYesRadio.BackColor = System.Drawing.Color.White;
      this.packagingYesRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.packagingYesRadio.Location = new System.Drawing.Point(169, 10);
      this.packagingYesRadio.Name = StringTable2.ReadString(135539);
      this.packagingYesRadio.Size = new System.Drawing.Size(44, 18);
      this.packagingYesRadio.TabIndex = 21;
      this.packagingYesRadio.TabStop = true;
      this.packagingYesRadio.Text = StringTable2.ReadString(42532);
      this.packagingYesRadio.UseVisualStyleBackColor = false;
      // noticeLabel is not docked; it stays at (433, 348) in stoneTab. It is the second child
      // added, so it is above the later-added siblings in z-order. It therefore draws over
      // additionalInstructionsPanel, which covers y 268 to 379.
      this.noticeLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.noticeLabel.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.noticeLabel.ForeColor = System.Drawing.Color.Black;
      this.noticeLabel.Location = new System.Drawing.Point(433, 348);
      this.noticeLabel.Name = StringTable2.ReadString(22638);
      this.noticeLabel.Size = new System.Drawing.Size(29, 22);
      this.noticeLabel.TabIndex = 18;
      this.noticeLabel.Text = StringTable2.ReadString(135560);
      // Four 64 px pictures are laid out in a row at y 8, with three radios beneath them at y 83.
      // All seven controls share this panel, so the three radios form one exclusive group.
      this.additionalInstructionsPanel.Controls.Add(this.disclaimerLabel);
      this.additionalInstructionsPanel.Controls.Add(this.logoPictureBox);
      this.additionalInstructionsPanel.Controls.Add(this.imagePictureBox);
      this.additionalInstructionsPanel.Controls.Add(this.sampleImageBox);
      this.additionalInstructionsPanel.Controls.Add(this.previewPictureBox);
      this.additionalInstructionsPanel.Controls.Add(this.noMoreThanRingRadio);
      this.additionalInstructionsPanel.Controls.Add(this.digitalImagesRadio);
      this.additionalInstructionsPanel.Controls.Add(this.bookAndImagesRadio);
      this.additionalInstructionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.additionalInstructionsPanel.Location = new System.Drawing.Point(3, 268);
      this.additionalInstructionsPanel.Name = StringTable2.ReadString(135571);
      this.additionalInstructionsPanel.Size = new System.Drawing.Size(1087, 111);
      this.additionalInstructionsPanel.TabIndex = 2;
      // disclaimerLabel is only 29 × 22 px and is not AutoSize, so longer text from its key is cut
      // off.
      this.disclaimerLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.disclaimerLabel.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.disclaimerLabel.ForeColor = System.Drawing.Color.Black;
      this.disclaimerLabel.Location = new System.Drawing.Point(638, 80);
      this.disclaimerLabel.Name = StringTable2.ReadString(22748);
      this.disclaimerLabel.Size = new System.Drawing.Size(29, 22);
      this.disclaimerLabel.TabIndex = 30;
      this.disclaimerLabel.Text = StringTable2.ReadString(135586);
      // The picture boxes sit at x 347, 467, 584 and 704, each 64 × 64. Their images come from
      // project resources through BackgroundImage, stretched to fit, and TabStop is off because
      // they take no input.
      this.logoPictureBox.BackgroundImage = global::RhinoGold.Properties.Resources.Belronix_More_19;
      this.logoPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.logoPictureBox.Location = new System.Drawing.Point(704, 8);
      this.logoPictureBox.Name = StringTable2.ReadString(135597);
      this.logoPictureBox.Size = new System.Drawing.Size(64, 64);
      this.logoPictureBox.TabIndex = 29;
      this.logoPictureBox.TabStop = false;
      this.imagePictureBox.BackgroundImage = global::RhinoGold.Properties.Resources.Belronix_More_16;
      this.imagePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.imagePictureBox.Location = new System.Drawing.Point(584, 8);
      this.imagePictureBox.Name = StringTable2.ReadString(135620);
      this.imagePictureBox.Size = new System.Drawing.Size(64, 64);
      this.imagePictureBox.TabIndex = 28;
      this.imagePictureBox.TabStop = false;
      this.sampleImageBox.BackgroundImage = global::RhinoGold.Properties.Resources.Belronix_More_3;
      this.sampleImageBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.sampleImageBox.Location = new System.Drawing.Point(467, 8);
      this.sampleImageBox.Name = StringTable2.ReadString(135643);
      this.sampleImageBox.Size = new System.Drawing.Size(64, 64);
      this.sampleImageBox.TabIndex = 27;
      this.sampleImageBox.TabStop = false;
      this.previewPictureBox.BackgroundImage = global::RhinoGold.Properties.Resources.Belronix_More_2;
      this.previewPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.previewPictureBox.Location = new System.Drawing.Point(347, 8);
      this.previewPictureBox.Name = StringTable2.ReadString(135666);
      this.previewPictureBox.Size = new System.Drawing.Size(64, 64);
      this.previewPictureBox.TabIndex = 26;
      this.previewPictureBox.TabStop = false;
      // noMoreThanRingRadio starts checked. The first state the user sees in this group is
      // therefore that option, not digitalImagesRadio or bookAndImagesRadio.
      this.noMoreThanRingRadio.AutoSize = true;
      this.noMoreThanRingRadio.Checked = true;
      this.noMoreThanRingRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.noMoreThanRingRadio.Location = new System.Drawing.Point(736, 83);
      this.noMoreThanRingRadio.Name = StringTable2.ReadString(135689);
      this.noMoreThanRingRadio.Size = new System.Drawing.Size(38, 18);
      this.noMoreThanRingRadio.TabIndex = 24;
      this.noMoreThanRingRadio.TabStop = true;
      this.noMoreThanRingRadio.Text = StringTable2.ReadString(42506);
      this.noMoreThanRingRadio.UseVisualStyleBackColor = true;
      this.digitalImagesRadio.AutoSize = true;
      this.digitalImagesRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.digitalImagesRadio.Location = new System.Drawing.Point(526, 83);
      this.digitalImagesRadio.Name = StringTable2.ReadString(135708);
      this.digitalImagesRadio.Size = new System.Drawing.Size(115, 18);
      this.digitalImagesRadio.TabIndex = 23;
      this.digitalImagesRadio.TabStop = true;
      this.digitalImagesRadio.Text = StringTable2.ReadString(135743);
      this.digitalImagesRadio.UseVisualStyleBackColor = true;
      this.bookAndImagesRadio.AutoSize = true;
      this.bookAndImagesRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.bookAndImagesRadio.Location = new System.Drawing.Point(326, 83);
      this.bookAndImagesRadio.Name = StringTable2.ReadString(135782);
      this.bookAndImagesRadio.Size = new System.Drawing.Size(107, 18);
      this.bookAndImagesRadio.TabIndex = 22;
      this.bookAndImagesRadio.TabStop = true;
      this.bookAndImagesRadio.Text = StringTable2.ReadString(135823);
      this.bookAndImagesRadio.UseVisualStyleBackColor = true;
      // engravingOptionsPanel (Fill) is added before navigationPanel (Bottom), so navigationPanel
      // takes the bottom 63 px first. Worked example: in a 124 px tall panel, navigationPanel
      // starts at 124 − 63 = 61, and engravingOptionsPanel fills the top 61 px.
      this.cadModificationPanel.Controls.Add(this.engravingOptionsPanel);
      this.cadModificationPanel.Controls.Add(this.navigationPanel);
      this.cadModificationPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.cadModificationPanel.Location = new System.Drawing.Point(3, 119);
      this.cadModificationPanel.Name = StringTable2.ReadString(135854);
      this.cadModificationPanel.Size = new System.Drawing.Size(1087, 124);
      this.cadModificationPanel.TabIndex = 2;
      // engravingNoRadio and additionalEngravingRadio are one exclusive group. Every switch
      // between them raises CheckedChanged on both, so OnAdditionalEngravingCheckedChanged and
      // OnEngravingNoCheckedChanged both run on each change.
      this.engravingOptionsPanel.Controls.Add(this.engravingNoRadio);
      this.engravingOptionsPanel.Controls.Add(this.additionalEngravingRadio);
      this.engravingOptionsPanel.Controls.Add(this.laserEngravingTextBox);
      this.engravingOptionsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.engravingOptionsPanel.Location = new System.Drawing.Point(0, 0);
      this.engravingOptionsPanel.Name = StringTable2.ReadString(7450);
      this.engravingOptionsPanel.Size = new System.Drawing.Size(1087, 61);
      this.engravingOptionsPanel.TabIndex = 21;
      this.engravingNoRadio.AutoSize = true;
      // As with matchingNoRadio, Checked is set before OnEngravingNoCheckedChanged is attached a
      // few lines below. The default state therefore raises no handler call while the form is
      // being built.
      this.engravingNoRadio.Checked = true;
      this.engravingNoRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.engravingNoRadio.Location = new System.Drawing.Point(251, 39);
      this.engravingNoRadio.Name = StringTable2.ReadString(135869);
      this.engravingNoRadio.Size = new System.Drawing.Size(38, 18);
      this.engravingNoRadio.TabIndex = 19;
      this.engravingNoRadio.TabStop = true;
      this.engravingNoRadio.Text = StringTable2.ReadString(42506);
      this.engravingNoRadio.UseVisualStyleBackColor = true;
      this.engravingNoRadio.CheckedChanged += new System.EventHandler(this.OnEngravingNoCheckedChanged);
      // additionalEngravingRadio, unlike the other radios here, does not set TabStop to true.
      this.additionalEngravingRadio.AutoSize = true;
      this.additionalEngravingRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.additionalEngravingRadio.Location = new System.Drawing.Point(165, 39);
      this.additionalEngravingRadio.Name = StringTable2.ReadString(135888);
      this.additionalEngravingRadio.Size = new System.Drawing.Size(44, 18);
      this.additionalEngravingRadio.TabIndex = 18;
      this.additionalEngravingRadio.Text = StringTable2.ReadString(42532);
      this.additionalEngravingRadio.UseVisualStyleBackColor = true;
      this.additionalEngravingRadio.CheckedChanged += new System.EventHandler(this.OnAdditionalEngravingCheckedChanged);
      // laserEngravingTextBox is read-only, borderless static text spanning 773 px, placed above
      // the two radios at y 7.
      this.laserEngravingTextBox.BackColor = System.Drawing.SystemColors.Window;
      this.laserEngravingTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.laserEngravingTextBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.laserEngravingTextBox.Location = new System.Drawing.Point(165, 7);
      this.laserEngravingTextBox.Name = StringTable2.ReadString(135909);
      this.laserEngravingTextBox.ReadOnly = true;
      this.laserEngravingTextBox.Size = new System.Drawing.Size(773, 30);
      this.laserEngravingTextBox.TabIndex = 13;
      this.laserEngravingTextBox.Text = StringTable2.ReadString(135956);
      // Each label sits at y −3, and the matching input sits below it at y 23 with the same x and
      // width. The columns are engravingText x 165 (width 387), fontFace 575 (106), fontSize 701
      // (77) and fillOption 818 (120). Moving one control means moving its partner too.
      this.navigationPanel.Controls.Add(this.fontSizeCombo);
      this.navigationPanel.Controls.Add(this.fillOptionCombo);
      this.navigationPanel.Controls.Add(this.fontFaceCombo);
      this.navigationPanel.Controls.Add(this.engravingTextBox);
      this.navigationPanel.Controls.Add(this.fillOptionLabel);
      this.navigationPanel.Controls.Add(this.fontSizeLabel);
      this.navigationPanel.Controls.Add(this.fontFaceLabel);
      this.navigationPanel.Controls.Add(this.engravingTextLabel);
      this.navigationPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.navigationPanel.Location = new System.Drawing.Point(0, 61);
      this.navigationPanel.Name = StringTable2.ReadString(136318);
      this.navigationPanel.Size = new System.Drawing.Size(1087, 63);
      this.navigationPanel.TabIndex = 20;
      // fontSizeCombo, fillOptionCombo and fontFaceCombo have no selection handler attached here.
      // Their selected items are only seen when code reads them.
      this.fontSizeCombo.DisplayMember = StringTable2.ReadString(5619);
      this.fontSizeCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.fontSizeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.fontSizeCombo.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.fontSizeCombo.FormattingEnabled = true;
      this.fontSizeCombo.ItemHeight = 14;
      this.fontSizeCombo.Location = new System.Drawing.Point(701, 23);
      this.fontSizeCombo.Name = StringTable2.ReadString(136367);
      this.fontSizeCombo.Size = new System.Drawing.Size(77, 20);
      this.fontSizeCombo.TabIndex = 17;
      this.fillOptionCombo.DisplayMember = StringTable2.ReadString(5619);
      this.fillOptionCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.fillOptionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.fillOptionCombo.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.fillOptionCombo.FormattingEnabled = true;
      this.fillOptionCombo.ItemHeight = 14;
      this.fillOptionCombo.Location = new System.Drawing.Point(818, 23);
      this.fillOptionCombo.Name = StringTable2.ReadString(136402);
      this.fillOptionCombo.Size = new System.Drawing.Size(120, 20);
      this.fillOptionCombo.TabIndex = 16;
      this.fontFaceCombo.DisplayMember = StringTable2.ReadString(5619);
      this.fontFaceCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.fontFaceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.fontFaceCombo.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.fontFaceCombo.FormattingEnabled = true;
      this.fontFaceCombo.ItemHeight = 14;
      this.fontFaceCombo.Location = new System.Drawing.Point(575, 23);
      this.fontFaceCombo.Name = StringTable2.ReadString(136441);
      this.fontFaceCombo.Size = new System.Drawing.Size(106, 20);
      this.fontFaceCombo.TabIndex = 15;
      this.engravingTextBox.Border.Class = StringTable2.ReadString(22974);
      this.engravingTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.engravingTextBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.engravingTextBox.Location = new System.Drawing.Point(165, 23);
      this.engravingTextBox.Name = StringTable2.ReadString(136476);
      this.engravingTextBox.PreventEnterBeep = true;
      this.engravingTextBox.Size = new System.Drawing.Size(387, 20);
      this.engravingTextBox.TabIndex = 14;
      // engravingTextBox shows a watermark from key 136527 while it is empty; reading Text on an
      // empty box does not return the watermark.
      this.engravingTextBox.WatermarkText = StringTable2.ReadString(136527);
      this.fillOptionLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.fillOptionLabel.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.fillOptionLabel.ForeColor = System.Drawing.Color.Black;
      this.fillOptionLabel.Location = new System.Drawing.Point(818, -3);
      this.fillOptionLabel.Name = StringTable2.ReadString(136556);
      this.fillOptionLabel.Size = new System.Drawing.Size(120, 20);
      this.fillOptionLabel.TabIndex = 13;
      this.fillOptionLabel.Text = StringTable2.ReadString(136597);
      this.fontSizeLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.fontSizeLabel.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.fontSizeLabel.ForeColor = System.Drawing.Color.Black;
      this.fontSizeLabel.Location = new System.Drawing.Point(701, -3);
      this.fontSizeLabel.Name = StringTable2.ReadString(136622);
      this.fontSizeLabel.Size = new System.Drawing.Size(77, 20);
      this.fontSizeLabel.TabIndex = 12;
      this.fontSizeLabel.Text = StringTable2.ReadString(136659);
      this.fontFaceLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.fontFaceLabel.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.fontFaceLabel.ForeColor = System.Drawing.Color.Black;
      this.fontFaceLabel.Location = new System.Drawing.Point(575, -3);
      this.fontFaceLabel.Name = StringTable2.ReadString(136680);
      this.fontFaceLabel.Size = new System.Drawing.Size(106, 20);
      this.fontFaceLabel.TabIndex = 11;
      this.fontFaceLabel.Text = StringTable2.ReadString(136717);
      this.engravingTextLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.engravingTextLabel.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.engravingTextLabel.ForeColor = System.Drawing.Color.Black;
      this.engravingTextLabel.Location = new System.Drawing.Point(165, -3);
      this.engravingTextLabel.Name = StringTable2.ReadString(136738);
      this.engravingTextLabel.Size = new System.Drawing.Size(387, 20);
      this.engravingTextLabel.TabIndex = 10;
      this.engravingTextLabel.Text = StringTable2.ReadString(136785);
      // logoPanel holds trademarkCombo near its top. submitPanel is docked Bottom with height 28,
      // so it starts at 66 − 28 = 38.
      this.logoPanel.Controls.Add(this.trademarkCombo);
      this.logoPanel.Controls.Add(this.submitPanel);
      this.logoPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.logoPanel.Location = new System.Drawing.Point(3, 28);
      this.logoPanel.Name = StringTable2.ReadString(136816);
      this.logoPanel.Size = new System.Drawing.Size(1087, 66);
      this.logoPanel.TabIndex = 2;
      this.trademarkCombo.DisplayMember = StringTable2.ReadString(5619);
      this.trademarkCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.trademarkCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.trademarkCombo.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.trademarkCombo.FormattingEnabled = true;
      this.trademarkCombo.ItemHeight = 14;
      this.trademarkCombo.Location = new System.Drawing.Point(165, 10);
      this.trademarkCombo.Name = StringTable2.ReadString(111567);
      this.trademarkCombo.Size = new System.Drawing.Size(422, 20);
      this.trademarkCombo.TabIndex = 22;
      // Changing the trademarkCombo selection runs OnEngravingOptionChanged. The combo has no
      // items in this method, so the handler does not run during construction.
      this.trademarkCombo.SelectedIndexChanged += new System.EventHandler(this.OnEngravingOptionChanged);
      // submitPanel lines up logoUploadLabel (x 165, width 422), resetButton (x 640) and
      // lifetimeCheckBox (x 763) in a single 28 px row under trademarkCombo. The label has the
      // same x and width as trademarkCombo.
      this.submitPanel.Controls.Add(this.lifetimeCheckBox);
      this.submitPanel.Controls.Add(this.resetButton);
      this.submitPanel.Controls.Add(this.logoUploadLabel);
      this.submitPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.submitPanel.Location = new System.Drawing.Point(0, 38);
      this.submitPanel.Name = StringTable2.ReadString(136831);
      this.submitPanel.Size = new System.Drawing.Size(1087, 28);
      this.submitPanel.TabIndex = 21;
      this.lifetimeCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lifetimeCheckBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.lifetimeCheckBox.Location = new System.Drawing.Point(763, 2);
      this.lifetimeCheckBox.Name = StringTable2.ReadString(136848);
      this.lifetimeCheckBox.Size = new System.Drawing.Size(190, 19);
      this.lifetimeCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.lifetimeCheckBox.TabIndex = 24;
      this.lifetimeCheckBox.Text = StringTable2.ReadString(136905);
      this.lifetimeCheckBox.TextColor = System.Drawing.Color.Black;
      this.resetButton.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.resetButton.Location = new System.Drawing.Point(640, 1);
      this.resetButton.Name = StringTable2.ReadString(136972);
      this.resetButton.Size = new System.Drawing.Size(112, 23);
      this.resetButton.TabIndex = 23;
      this.resetButton.Tag = "";
      this.resetButton.Text = StringTable2.ReadString(137013);
      this.resetButton.UseVisualStyleBackColor = true;
      // Clicking resetButton runs OnBrowseLogoClick.
      this.resetButton.Click += new System.EventHandler(this.OnBrowseLogoClick);
      this.logoUploadLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.logoUploadLabel.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.logoUploadLabel.ForeColor = System.Drawing.Color.Black;
      this.logoUploadLabel.Location = new System.Drawing.Point(165, 1);
      this.logoUploadLabel.Name = StringTable2.ReadString(137036);
      this.logoUploadLabel.Size = new System.Drawing.Size(422, 20);
      this.logoUploadLabel.TabIndex = 9;
      this.logoUploadLabel.Text = StringTable2.ReadString(137077);
      // Reverse docking stacks documentsControl 3 (+25), documentsPanel 28 (+40), referenceControl
      // 68 (+25) and referencePanel 93 (+44). Then come instructionsControl 137 (+25),
      // trademarkPanel 162 (+83), cadModificationControl 245 (+25), modificationPanel 270 (+125)
      // and matchingBandPanel 395 (+46), ending at 441. This page has no AutoScroll.
      this.uploadTab.Controls.Add(this.matchingBandPanel);
      this.uploadTab.Controls.Add(this.modificationPanel);
      this.uploadTab.Controls.Add(this.cadModificationControl);
      this.uploadTab.Controls.Add(this.trademarkPanel);
      this.uploadTab.Controls.Add(this.instructionsControl);
      this.uploadTab.Controls.Add(this.referencePanel);
      this.uploadTab.Controls.Add(this.referenceControl);
      this.uploadTab.Controls.Add(this.documentsPanel);
      this.uploadTab.Controls.Add(this.documentsControl);
      this.uploadTab.Location = new System.Drawing.Point(4, 23);
      this.uploadTab.Name = StringTable2.ReadString(137253);
      this.uploadTab.Padding = new System.Windows.Forms.Padding(3);
      this.uploadTab.Size = new System.Drawing.Size(1093, 441);
      this.uploadTab.TabIndex = 4;
      this.uploadTab.Text = StringTable2.ReadString(137253);
      this.uploadTab.UseVisualStyleBackColor = true;
      // matchingBandPanel holds only submitButton. The button is placed near the panel's centre:
      // (1087 − 136) / 2 = 475.5, and it sits at 479.
      this.matchingBandPanel.Controls.Add(this.submitButton);
      this.matchingBandPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.matchingBandPanel.Location = new System.Drawing.Point(3, 395);
      this.matchingBandPanel.Name = StringTable2.ReadString(137270);
      this.matchingBandPanel.Size = new System.Drawing.Size(1087, 46);
      this.matchingBandPanel.TabIndex = 3;
      this.submitButton.BackColor = System.Drawing.Color.FromArgb(117, 176, 218);
      this.submitButton.FlatAppearance.BorderSize = 0;
      this.submitButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.submitButton.Font = new System.Drawing.Font(StringTable2.ReadString(8971), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.submitButton.ForeColor = System.Drawing.Color.White;
      this.submitButton.Location = new System.Drawing.Point(479, 3);
      this.submitButton.Name = StringTable2.ReadString(137285);
      this.submitButton.Size = new System.Drawing.Size(136, 39);
      this.submitButton.TabIndex = 0;
      this.submitButton.Text = StringTable2.ReadString(137310);
      this.submitButton.UseVisualStyleBackColor = false;
      // Clicking submitButton runs OnSubmitOrderClick.
      this.submitButton.Click += new System.EventHandler(this.OnSubmitOrderClick);
      // The three children dock in reverse order. reviewPanel goes at 0 (+26), consentPanel at 26
      // (+21) and productionNoticePanel at 47 (+76), reaching 123 within this 125 px panel.
      this.modificationPanel.Controls.Add(this.productionNoticePanel);
      this.modificationPanel.Controls.Add(this.consentPanel);
      this.modificationPanel.Controls.Add(this.reviewPanel);
      this.modificationPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.modificationPanel.Location = new System.Drawing.Point(3, 270);
      this.modificationPanel.Name = StringTable2.ReadString(137339);
      this.modificationPanel.Size = new System.Drawing.Size(1087, 125);
      this.modificationPanel.TabIndex = 4;
      // brepNotesRadio and modifyBrepRadio share productionNoticePanel and form one pair.
      // brepNotesRadio starts checked, and neither radio has a handler attached here.
      this.productionNoticePanel.Controls.Add(this.modificationNoticeTextBox);
      this.productionNoticePanel.Controls.Add(this.brepNotesRadio);
      this.productionNoticePanel.Controls.Add(this.modifyBrepRadio);
      this.productionNoticePanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.productionNoticePanel.Location = new System.Drawing.Point(0, 47);
      this.productionNoticePanel.Name = StringTable2.ReadString(137376);
      this.productionNoticePanel.Size = new System.Drawing.Size(1087, 76);
      this.productionNoticePanel.TabIndex = 28;
      this.modificationNoticeTextBox.BackColor = System.Drawing.SystemColors.Window;
      this.modificationNoticeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.modificationNoticeTextBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.modificationNoticeTextBox.Location = new System.Drawing.Point(165, 7);
      this.modificationNoticeTextBox.Name = StringTable2.ReadString(44585);
      this.modificationNoticeTextBox.ReadOnly = true;
      this.modificationNoticeTextBox.Size = new System.Drawing.Size(774, 20);
      this.modificationNoticeTextBox.TabIndex = 27;
      this.modificationNoticeTextBox.Text = StringTable2.ReadString(137403);
      this.brepNotesRadio.AutoSize = true;
      this.brepNotesRadio.Checked = true;
      this.brepNotesRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.brepNotesRadio.Location = new System.Drawing.Point(165, 50);
      this.brepNotesRadio.Name = StringTable2.ReadString(137533);
      this.brepNotesRadio.Size = new System.Drawing.Size(305, 18);
      this.brepNotesRadio.TabIndex = 21;
      this.brepNotesRadio.TabStop = true;
      this.brepNotesRadio.Text = StringTable2.ReadString(137562);
      this.brepNotesRadio.UseVisualStyleBackColor = true;
      this.modifyBrepRadio.AutoSize = true;
      this.modifyBrepRadio.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.modifyBrepRadio.Location = new System.Drawing.Point(165, 27);
      this.modifyBrepRadio.Name = StringTable2.ReadString(137685);
      this.modifyBrepRadio.Size = new System.Drawing.Size(390, 18);
      this.modifyBrepRadio.TabIndex = 20;
      this.modifyBrepRadio.Text = StringTable2.ReadString(137722);
      this.modifyBrepRadio.UseVisualStyleBackColor = true;
      // contactConsentCheckBox has no handler here; its Checked value has to be read when needed.
      this.consentPanel.Controls.Add(this.contactConsentCheckBox);
      this.consentPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.consentPanel.Location = new System.Drawing.Point(0, 26);
      this.consentPanel.Name = StringTable2.ReadString(137876);
      this.consentPanel.Size = new System.Drawing.Size(1087, 21);
      this.consentPanel.TabIndex = 28;
      this.contactConsentCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.contactConsentCheckBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.contactConsentCheckBox.Location = new System.Drawing.Point(164, 0);
      this.contactConsentCheckBox.Name = StringTable2.ReadString(137901);
      this.contactConsentCheckBox.Size = new System.Drawing.Size(774, 19);
      this.contactConsentCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.contactConsentCheckBox.TabIndex = 25;
      this.contactConsentCheckBox.Text = StringTable2.ReadString(137938);
      this.contactConsentCheckBox.TextColor = System.Drawing.Color.Black;
      // reviewPanel holds only productionEfficiencyTextBox, a borderless read-only RichTextBox
      // used as a single line of static text.
      this.reviewPanel.Controls.Add(this.productionEfficiencyTextBox);
      this.reviewPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.reviewPanel.Location = new System.Drawing.Point(0, 0);
      this.reviewPanel.Name = StringTable2.ReadString(138196);
      this.reviewPanel.Size = new System.Drawing.Size(1087, 26);
      this.reviewPanel.TabIndex = 29;
      this.productionEfficiencyTextBox.BackColor = System.Drawing.SystemColors.Window;
      this.productionEfficiencyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.productionEfficiencyTextBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.productionEfficiencyTextBox.Location = new System.Drawing.Point(164, 4);
      this.productionEfficiencyTextBox.Name = StringTable2.ReadString(138213);
      this.productionEfficiencyTextBox.ReadOnly = true;
      this.productionEfficiencyTextBox.Size = new System.Drawing.Size(919, 20);
      this.productionEfficiencyTextBox.TabIndex = 26;
      this.productionEfficiencyTextBox.Text = StringTable2.ReadString(138246);
      // RichTextBox detects URLs in its text by default and underlines them. Clicking one raises
      // LinkClicked, and the clicked text arrives in the event arguments' LinkText. OnLinkClicked
      // decides what happens next. The box being ReadOnly does not stop link clicks.
      this.productionEfficiencyTextBox.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.OnLinkClicked);
      // cadModificationControl heads modificationPanel. It sits at y 245 = 162 + 83, under
      // trademarkPanel.
      this.cadModificationControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.cadModificationControl.FontTopLabel = new System.Drawing.Font(StringTable2.ReadString(8971), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.cadModificationControl.Location = new System.Drawing.Point(3, 245);
      this.cadModificationControl.Name = StringTable2.ReadString(138542);
      this.cadModificationControl.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
      this.cadModificationControl.Size = new System.Drawing.Size(1087, 25);
      this.cadModificationControl.TabIndex = 46;
      this.cadModificationControl.TextTopLabel = StringTable2.ReadString(138601);
      this.cadModificationControl.TooltipVisible = false;
      // trademarkPanel holds additionalInstructionsTextBox, a 774 × 60 multi-line box. The header
      // strip above it is instructionsControl.
      this.trademarkPanel.Controls.Add(this.additionalInstructionsTextBox);
      this.trademarkPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.trademarkPanel.Location = new System.Drawing.Point(3, 162);
      this.trademarkPanel.Name = StringTable2.ReadString(138644);
      this.trademarkPanel.Size = new System.Drawing.Size(1087, 83);
      this.trademarkPanel.TabIndex = 3;
      this.additionalInstructionsTextBox.Border.Class = StringTable2.ReadString(22974);
      this.additionalInstructionsTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.additionalInstructionsTextBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.additionalInstructionsTextBox.Location = new System.Drawing.Point(164, 11);
      this.additionalInstructionsTextBox.Multiline = true;
      this.additionalInstructionsTextBox.Name = StringTable2.ReadString(138659);
      this.additionalInstructionsTextBox.PreventEnterBeep = true;
      this.additionalInstructionsTextBox.Size = new System.Drawing.Size(774, 60);
      this.additionalInstructionsTextBox.TabIndex = 0;
      this.additionalInstructionsTextBox.WatermarkText = StringTable2.ReadString(138704);
      // referenceNumberBox is multi-line but only 22 px tall, so about one line shows at a time.
      // It is the only control in referencePanel.
      this.referencePanel.Controls.Add(this.referenceNumberBox);
      this.referencePanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.referencePanel.Location = new System.Drawing.Point(3, 93);
      this.referencePanel.Name = StringTable2.ReadString(138751);
      this.referencePanel.Size = new System.Drawing.Size(1087, 44);
      this.referencePanel.TabIndex = 3;
      this.referenceNumberBox.Border.Class = StringTable2.ReadString(22974);
      this.referenceNumberBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.referenceNumberBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.referenceNumberBox.Location = new System.Drawing.Point(164, 11);
      this.referenceNumberBox.Multiline = true;
      this.referenceNumberBox.Name = StringTable2.ReadString(138766);
      this.referenceNumberBox.PreventEnterBeep = true;
      this.referenceNumberBox.Size = new System.Drawing.Size(774, 22);
      this.referenceNumberBox.TabIndex = 1;
      this.referenceNumberBox.WatermarkText = StringTable2.ReadString(138817);
      // selectFilesButton spans x 165 to 277. reviewTextBox starts at 283, to its right. The text
      // box is read-only, so only code changes what it shows.
      this.documentsPanel.Controls.Add(this.reviewTextBox);
      this.documentsPanel.Controls.Add(this.selectFilesButton);
      this.documentsPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.documentsPanel.Location = new System.Drawing.Point(3, 28);
      this.documentsPanel.Name = StringTable2.ReadString(138850);
      this.documentsPanel.Size = new System.Drawing.Size(1087, 40);
      this.documentsPanel.TabIndex = 3;
      this.reviewTextBox.BackColor = System.Drawing.SystemColors.Window;
      this.reviewTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.reviewTextBox.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.reviewTextBox.Location = new System.Drawing.Point(283, 13);
      this.reviewTextBox.Name = StringTable2.ReadString(138865);
      this.reviewTextBox.ReadOnly = true;
      this.reviewTextBox.Size = new System.Drawing.Size(781, 21);
      this.reviewTextBox.TabIndex = 27;
      this.reviewTextBox.Text = "";
      this.selectFilesButton.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.selectFilesButton.Location = new System.Drawing.Point(165, 10);
      this.selectFilesButton.Name = StringTable2.ReadString(138908);
      this.selectFilesButton.Size = new System.Drawing.Size(112, 23);
      this.selectFilesButton.TabIndex = 24;
      this.selectFilesButton.Tag = "";
      this.selectFilesButton.Text = StringTable2.ReadString(138947);
      this.selectFilesButton.UseVisualStyleBackColor = true;
      // Clicking selectFilesButton runs OnBrowseImagesClick.
      this.selectFilesButton.Click += new System.EventHandler(this.OnBrowseImagesClick);
      // reviewTab has no docked children. Both controls use fixed positions centred on the 1093 px
      // page width. progressIndicator: 518 + 58/2 = 547. statusLabel: 163 + 767/2 = 546.5. Both
      // are close to 1093/2 = 546.5.
      this.reviewTab.Controls.Add(this.progressIndicator);
      this.reviewTab.Controls.Add(this.statusLabel);
      this.reviewTab.Location = new System.Drawing.Point(4, 23);
      this.reviewTab.Name = StringTable2.ReadString(138972);
      this.reviewTab.Padding = new System.Windows.Forms.Padding(3);
      this.reviewTab.Size = new System.Drawing.Size(1093, 441);
      this.reviewTab.TabIndex = 5;
      this.reviewTab.Text = StringTable2.ReadString(138972);
      this.reviewTab.UseVisualStyleBackColor = true;
      this.progressIndicator.BackColor = System.Drawing.Color.Transparent;
      this.progressIndicator.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.progressIndicator.Location = new System.Drawing.Point(518, 131);
      this.progressIndicator.Name = StringTable2.ReadString(138989);
      this.progressIndicator.PieBorderDark = System.Drawing.Color.White;
      this.progressIndicator.PieBorderLight = System.Drawing.Color.White;
      this.progressIndicator.ProgressColor = System.Drawing.Color.FromArgb(117, 176, 218);
      this.progressIndicator.Size = new System.Drawing.Size(58, 56);
      this.progressIndicator.SpokeBorderDark = System.Drawing.Color.White;
      this.progressIndicator.SpokeBorderLight = System.Drawing.Color.White;
      this.progressIndicator.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
      this.progressIndicator.TabIndex = 1;
      // The spinner starts hidden, with Value preset to 100. It only appears when code sets
      // Visible to true.
      this.progressIndicator.Value = 100;
      this.progressIndicator.Visible = false;
      this.statusLabel.BackColor = System.Drawing.Color.FromArgb(223, 240, 216);
      this.statusLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.statusLabel.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 11f);
      this.statusLabel.ForeColor = System.Drawing.Color.Black;
      this.statusLabel.Location = new System.Drawing.Point(163, 191);
      this.statusLabel.Name = StringTable2.ReadString(139028);
      this.statusLabel.Size = new System.Drawing.Size(767, 91);
      this.statusLabel.TabIndex = 0;
      this.statusLabel.Text = StringTable2.ReadString(139055);
      this.statusLabel.TextAlignment = System.Drawing.StringAlignment.Center;
      // detailsPanel is the bottom button bar. openOrderButton sits at the left (x 35) and runs
      // OnBackClicked. closeButton sits at the right (x 933, ending 30 px from the 1101 px edge)
      // and runs OnNextClicked.
      this.detailsPanel.Controls.Add(this.closeButton);
      this.detailsPanel.Controls.Add(this.openOrderButton);
      this.detailsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.detailsPanel.Location = new System.Drawing.Point(0, 526);
      this.detailsPanel.Name = StringTable2.ReadString(33134);
      this.detailsPanel.Size = new System.Drawing.Size(1101, 64);
      this.detailsPanel.TabIndex = 48;
      this.closeButton.BackColor = System.Drawing.Color.FromArgb(117, 176, 218);
      this.closeButton.FlatAppearance.BorderSize = 0;
      this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.closeButton.Font = new System.Drawing.Font(StringTable2.ReadString(8971), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.closeButton.ForeColor = System.Drawing.Color.White;
      this.closeButton.Location = new System.Drawing.Point(933, 12);
      this.closeButton.Name = StringTable2.ReadString(139136);
      this.closeButton.Size = new System.Drawing.Size(138, 42);
      this.closeButton.TabIndex = 1;
      this.closeButton.Text = StringTable2.ReadString(139165);
      this.closeButton.UseVisualStyleBackColor = false;
      this.closeButton.Click += new System.EventHandler(this.OnNextClicked);
      this.openOrderButton.BackColor = System.Drawing.Color.FromArgb(117, 176, 218);
      this.openOrderButton.FlatAppearance.BorderSize = 0;
      this.openOrderButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.openOrderButton.Font = new System.Drawing.Font(StringTable2.ReadString(8971), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.openOrderButton.ForeColor = System.Drawing.Color.White;
      this.openOrderButton.Location = new System.Drawing.Point(35, 12);
      this.openOrderButton.Name = StringTable2.ReadString(139184);
      this.openOrderButton.Size = new System.Drawing.Size(138, 42);
      this.openOrderButton.TabIndex = 0;
      this.openOrderButton.Text = StringTable2.ReadString(139221);
      this.openOrderButton.UseVisualStyleBackColor = false;
      this.openOrderButton.Click += new System.EventHandler(this.OnBackClicked);
      // thumbnailPictureBox shows the belronix_order_step1 resource across 526 × 45 px. It is
      // placed near the centre of the 1101 px wide strip: (1101 − 526) / 2 = 287.5, and it sits at
      // 289.
      this.uploadPanel.Controls.Add(this.thumbnailPictureBox);
      this.uploadPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.uploadPanel.Location = new System.Drawing.Point(0, 0);
      this.uploadPanel.Name = StringTable2.ReadString(139248);
      this.uploadPanel.Size = new System.Drawing.Size(1101, 58);
      this.uploadPanel.TabIndex = 47;
      this.thumbnailPictureBox.BackgroundImage = global::RhinoGold.Properties.Resources.belronix_order_step1;
      this.thumbnailPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.thumbnailPictureBox.Location = new System.Drawing.Point(289, 6);
      this.thumbnailPictureBox.Name = StringTable2.ReadString(139269);
      this.thumbnailPictureBox.Size = new System.Drawing.Size(526, 45);
      this.thumbnailPictureBox.TabIndex = 0;
      this.thumbnailPictureBox.TabStop = false;
      // The layout numbers are in 96 DPI units, and AutoScaleMode Dpi rescales them to the
      // screen's DPI. Worked example: at 144 DPI every size and position grows by 144/96 = 1.5, so
      // the 1105 px client width becomes about 1657 px.
      this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackgroundImage = global::RhinoGold.Properties.Resources.Belronix_Background;
      this.ClientSize = new System.Drawing.Size(1105, 628);
      // contactInfoPanel is added to the form's own collection, through base.Controls. All other
      // controls reach the form only through it.
      base.Controls.Add(this.contactInfoPanel);
      this.Font = new System.Drawing.Font(StringTable2.ReadString(42095), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      // The form's Name and window Text use the same key, 139300. Title, a CloudForm property,
      // uses a different key, 139359.
      base.Name = StringTable2.ReadString(139300);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = StringTable2.ReadString(139300);
      this.Title = StringTable2.ReadString(139359);
      // WindowType selects CloudForm's MinimizeAndClose window style for this form.
      this.WindowType = CloudForm.CloudFormType.MinimizeAndClose;
      // OnQuit is a CloudForm event; here it is wired to OnFinishClick.
      this.OnQuit += new System.EventHandler(this.OnFinishClick);
      // SetChildIndex 0 brings contactInfoPanel to the front of the z-order. It then draws over
      // other children of the form, and as the Fill control it is laid out last, taking whatever
      // space the other docked siblings leave.
      base.Controls.SetChildIndex(this.contactInfoPanel, 0);
      // ResumeLayout(false) re-enables layout without running it immediately. The containers
      // followed by PerformLayout are the ones with AutoSize children: detailsTab, laserPanel,
      // metalPanel, packagingPanel, additionalInstructionsPanel, engravingOptionsPanel and
      // productionNoticePanel. Those containers get an explicit pass so their auto sizes settle.
      this.contactInfoPanel.ResumeLayout(false);
      this.publishTab.ResumeLayout(false);
      this.contactTab.ResumeLayout(false);
      this.quantityPanel.ResumeLayout(false);
      this.productTab.ResumeLayout(false);
      this.stoneSettingPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.quantityInput)).EndInit();
      this.engravingPanel.ResumeLayout(false);
      this.progressPanel.ResumeLayout(false);
      this.pendantOptionsPanel.ResumeLayout(false);
      this.productTypePanel.ResumeLayout(false);
      this.detailsTab.ResumeLayout(false);
      this.detailsTab.PerformLayout();
      this.laserPanel.ResumeLayout(false);
      this.laserPanel.PerformLayout();
      this.metalPanel.ResumeLayout(false);
      this.metalPanel.PerformLayout();
      this.fillPanel.ResumeLayout(false);
      this.fontPanel.ResumeLayout(false);
      this.stoneTab.ResumeLayout(false);
      this.packagingPanel.ResumeLayout(false);
      this.packagingPanel.PerformLayout();
      this.additionalInstructionsPanel.ResumeLayout(false);
      this.additionalInstructionsPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imagePictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sampleImageBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
      this.cadModificationPanel.ResumeLayout(false);
      this.engravingOptionsPanel.ResumeLayout(false);
      this.engravingOptionsPanel.PerformLayout();
      this.navigationPanel.ResumeLayout(false);
      this.logoPanel.ResumeLayout(false);
      this.submitPanel.ResumeLayout(false);
      this.uploadTab.ResumeLayout(false);
      this.matchingBandPanel.ResumeLayout(false);
      this.modificationPanel.ResumeLayout(false);
      this.productionNoticePanel.ResumeLayout(false);
      this.productionNoticePanel.PerformLayout();
      this.consentPanel.ResumeLayout(false);
      this.reviewPanel.ResumeLayout(false);
      this.trademarkPanel.ResumeLayout(false);
      this.referencePanel.ResumeLayout(false);
      this.documentsPanel.ResumeLayout(false);
      this.reviewTab.ResumeLayout(false);
      this.detailsPanel.ResumeLayout(false);
      this.uploadPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.thumbnailPictureBox)).EndInit();
      // Layout of the form itself resumes last, again without an immediate pass. The whole tree is
      // laid out at the next layout event, for example when the form is shown or resized.
      base.ResumeLayout(false);
    }

    /// <summary>
    /// Root content panel, docked Fill in the form. It holds the header image strip, the page area
    /// and the bottom button bar.
    /// </summary>
    private System.Windows.Forms.Panel contactInfoPanel;

    /// <summary>
    /// Holds the six pages of the order form. Their index order, 0 to 5, is fixed by the
    /// Controls.Add order in InitializeComponents.
    /// </summary>
    private TabWithoutHeaders publishTab;

    private System.Windows.Forms.TabPage contactTab;

    private System.Windows.Forms.TabPage productTab;

    /// <summary>
    /// Despite its name, quantityPanel holds the contact fields and the account list on contactTab,
    /// not a quantity input.
    /// </summary>
    private System.Windows.Forms.Panel quantityPanel;

    private DevComponents.DotNetBar.Controls.TextBoxX lastNameBox;

    /// <summary>
    /// Drop-down list with no free text. Items are shown through DisplayMember, and each selection
    /// change runs OnShipToAccountChanged.
    /// </summary>
    private GemComboBox accountComboBox;

    private DevComponents.DotNetBar.Controls.TextBoxX firstNameBox;

    private DevComponents.DotNetBar.Controls.TextBoxX companyNameBox;

    private DevComponents.DotNetBar.Controls.TextBoxX emailBox;

    private DevComponents.DotNetBar.Controls.TextBoxX phoneBox;

    /// <summary>
    /// Read-only multi-line box, with border and watermark drawn in the background colour. Only
    /// code can put text here.
    /// </summary>
    private DevComponents.DotNetBar.Controls.TextBoxX notesTextBox;

    /// <summary>
    /// Order quantity input, limited to the range 1–10000 and starting at 1. It lives in
    /// stoneSettingPanel under the quantityControl header strip.
    /// </summary>
    private System.Windows.Forms.NumericUpDown quantityInput;

    /// <summary>
    /// Container for quantityInput alone, 38 px tall, on productTab.
    /// </summary>
    private System.Windows.Forms.Panel stoneSettingPanel;

    /// <summary>
    /// Bottom row of logoPanel, holding logoUploadLabel, resetButton and lifetimeCheckBox.
    /// </summary>
    private System.Windows.Forms.Panel submitPanel;

    /// <summary>
    /// Check box in progressPanel with no handler attached here.
    /// </summary>
    private DevComponents.DotNetBar.Controls.CheckBoxX engagementUnderstandCheck;

    /// <summary>
    /// Fill part of engravingPanel, to the right of pendantOptionsPanel.
    /// </summary>
    private System.Windows.Forms.Panel progressPanel;

    private System.Windows.Forms.RichTextBox perfectMatchTextBox;

    /// <summary>
    /// Exclusive with cadFileRadio. Neither starts checked.
    /// </summary>
    private System.Windows.Forms.RadioButton previouslyCreatedRadio;

    private System.Windows.Forms.RadioButton cadFileRadio;

    /// <summary>
    /// Single-line input at the right of progressPanel. The user types into this box, unlike the
    /// read-only camIdTextBox beside it.
    /// </summary>
    private DevComponents.DotNetBar.Controls.TextBoxX camIdBox;

    private System.Windows.Forms.RichTextBox camIdTextBox;

    /// <summary>
    /// Left-docked, 309 px wide part of engravingPanel. It groups matchingBandRadio and
    /// matchingNoRadio.
    /// </summary>
    private System.Windows.Forms.Panel pendantOptionsPanel;

    /// <summary>
    /// Default choice of its pair. It is checked before its handler is attached, so no handler call
    /// happens at startup.
    /// </summary>
    private System.Windows.Forms.RadioButton matchingNoRadio;

    /// <summary>
    /// Starts unchecked, and its CheckedChanged runs OnMatchingBandCheckedChanged.
    /// </summary>
    private System.Windows.Forms.RadioButton matchingBandRadio;

    /// <summary>
    /// Content panel under matchingBandControl on productTab, 95 px tall.
    /// </summary>
    private System.Windows.Forms.Panel engravingPanel;

    /// <summary>
    /// Content panel under productTypeControl, 162 px tall. Its four image radios form one
    /// exclusive group.
    /// </summary>
    private System.Windows.Forms.Panel productTypePanel;

    /// <summary>
    /// Small button next to diameterLabel. A click runs OnRingSizeClick.
    /// </summary>
    private ButtonCloud setButton;

    private LabelX diameterLabel;

    /// <summary>
    /// Image toggle at x 702, shown with belronix_other. Its change runs OnRingSizeOptionCChecked.
    /// </summary>
    private System.Windows.Forms.RadioButton otherProductRadio;

    /// <summary>
    /// Image toggle at x 568, shown with belronix_earring. Its change runs
    /// OnRingSizeOptionBChecked.
    /// </summary>
    private System.Windows.Forms.RadioButton earringRadio2;

    /// <summary>
    /// Image toggle at x 434, shown with belronix_pendant above pendantLabel. Its change runs
    /// OnRingSizeOptionAChecked.
    /// </summary>
    private System.Windows.Forms.RadioButton earringRadio;

    /// <summary>
    /// Image toggle at x 300, shown with belronix_ring above ringLabel. Its change runs
    /// OnRingSizeOptionChecked.
    /// </summary>
    private System.Windows.Forms.RadioButton otherTypeRadio;

    private LabelX otherLabel;

    private LabelX earringLabel;

    private LabelX pendantLabel;

    private LabelX ringLabel;

    private System.Windows.Forms.TabPage detailsTab;

    /// <summary>
    /// Content panel under stoneSettingControl on detailsTab. It holds three exclusive radios.
    /// </summary>
    private System.Windows.Forms.Panel laserPanel;

    private System.Windows.Forms.RadioButton customerSetStonesRadio;

    private System.Windows.Forms.RadioButton belronixSetRadio;

    /// <summary>
    /// Checked by default, and has no handler attached.
    /// </summary>
    private System.Windows.Forms.RadioButton allMetalRadio;

    /// <summary>
    /// AutoSize, AutoScroll panel under metalControl. Its height decides where the rows below it on
    /// detailsTab start.
    /// </summary>
    private System.Windows.Forms.Panel metalPanel;

    /// <summary>
    /// Fills metalPanel, with 350 px of side padding that narrows its content to 387 px.
    /// </summary>
    private System.Windows.Forms.Panel fillPanel;

    /// <summary>
    /// Bottom-docked 387 × 45 strip inside fillPanel, holding addMetalButton.
    /// </summary>
    private System.Windows.Forms.Panel fontPanel;

    private System.Windows.Forms.TabPage stoneTab;

    /// <summary>
    /// Content panel under packagingControl, with the pair packagingYesRadio/documentsNoRadio.
    /// </summary>
    private System.Windows.Forms.Panel packagingPanel;

    /// <summary>
    /// Content panel under cadModificationControl on uploadTab. It stacks reviewPanel, consentPanel
    /// and productionNoticePanel from the top.
    /// </summary>
    private System.Windows.Forms.Panel modificationPanel;

    private System.Windows.Forms.Panel productionNoticePanel;

    private System.Windows.Forms.Panel consentPanel;

    private System.Windows.Forms.Panel reviewPanel;

    /// <summary>
    /// Content panel under moreThanRingControl, with four pictures and three exclusive radios.
    /// </summary>
    private System.Windows.Forms.Panel additionalInstructionsPanel;

    /// <summary>
    /// Undocked label at a fixed position on stoneTab. Its z-order places it over
    /// additionalInstructionsPanel.
    /// </summary>
    private LabelX noticeLabel;

    /// <summary>
    /// Content panel under engravingControl, split into engravingOptionsPanel on top and
    /// navigationPanel at the bottom.
    /// </summary>
    private System.Windows.Forms.Panel cadModificationPanel;

    /// <summary>
    /// Bottom 63 px of cadModificationPanel. It holds the engraving text box, three lists and their
    /// labels.
    /// </summary>
    private System.Windows.Forms.Panel navigationPanel;

    /// <summary>
    /// Content panel under trademarkControl, holding trademarkCombo and submitPanel.
    /// </summary>
    private System.Windows.Forms.Panel logoPanel;

    /// <summary>
    /// Drop-down whose selection changes run OnEngravingOptionChanged.
    /// </summary>
    private GemComboBox trademarkCombo;

    private LabelX fillOptionLabel;

    private LabelX fontSizeLabel;

    private LabelX fontFaceLabel;

    private LabelX engravingTextLabel;

    private LabelX logoUploadLabel;

    private System.Windows.Forms.TabPage uploadTab;

    /// <summary>
    /// Bottom row of uploadTab, holding only submitButton.
    /// </summary>
    private System.Windows.Forms.Panel matchingBandPanel;

    private System.Windows.Forms.Panel documentsPanel;

    /// <summary>
    /// Read-only text to the right of selectFilesButton, starting empty.
    /// </summary>
    private System.Windows.Forms.RichTextBox reviewTextBox;

    private System.Windows.Forms.Panel trademarkPanel;

    /// <summary>
    /// Multi-line input, 774 × 60, inside trademarkPanel under the instructionsControl header
    /// strip.
    /// </summary>
    private DevComponents.DotNetBar.Controls.TextBoxX additionalInstructionsTextBox;

    private System.Windows.Forms.Panel referencePanel;

    /// <summary>
    /// Multi-line input only 22 px tall, inside referencePanel under referenceControl.
    /// </summary>
    private DevComponents.DotNetBar.Controls.TextBoxX referenceNumberBox;

    /// <summary>
    /// A click runs OnBrowseImagesClick.
    /// </summary>
    private System.Windows.Forms.Button selectFilesButton;

    private System.Windows.Forms.TabPage reviewTab;

    /// <summary>
    /// Spinner centred on reviewTab. It is hidden at start, with Value 100.
    /// </summary>
    private CircularProgress progressIndicator;

    /// <summary>
    /// Centred message label on reviewTab. Its text comes from key 139055.
    /// </summary>
    private LabelX statusLabel;

    /// <summary>
    /// Bottom bar of contactInfoPanel, 64 px tall, holding the two page buttons.
    /// </summary>
    private System.Windows.Forms.Panel detailsPanel;

    /// <summary>
    /// Top strip of contactInfoPanel, 58 px tall, holding thumbnailPictureBox.
    /// </summary>
    private System.Windows.Forms.Panel uploadPanel;

    private System.Windows.Forms.PictureBox thumbnailPictureBox;

    private System.Windows.Forms.RichTextBox modificationNoticeTextBox;

    /// <summary>
    /// Checked by default in its pair with modifyBrepRadio.
    /// </summary>
    private System.Windows.Forms.RadioButton brepNotesRadio;

    private System.Windows.Forms.RadioButton modifyBrepRadio;

    /// <summary>
    /// Consent check box with no handler attached here.
    /// </summary>
    private DevComponents.DotNetBar.Controls.CheckBoxX contactConsentCheckBox;

    /// <summary>
    /// Read-only line whose detected links run OnLinkClicked when clicked.
    /// </summary>
    private System.Windows.Forms.RichTextBox productionEfficiencyTextBox;

    /// <summary>
    /// Header strip over trademarkPanel on uploadTab.
    /// </summary>
    private BelronixControl instructionsControl;

    /// <summary>
    /// Header strip over referencePanel.
    /// </summary>
    private BelronixControl referenceControl;

    /// <summary>
    /// Header strip at the top of uploadTab, over documentsPanel.
    /// </summary>
    private BelronixControl documentsControl;

    /// <summary>
    /// Header strip over packagingPanel on stoneTab.
    /// </summary>
    private BelronixControl packagingControl;

    /// <summary>
    /// Header strip over additionalInstructionsPanel.
    /// </summary>
    private BelronixControl moreThanRingControl;

    /// <summary>
    /// Header strip over cadModificationPanel.
    /// </summary>
    private BelronixControl engravingControl;

    /// <summary>
    /// Header strip at the top of stoneTab, over logoPanel.
    /// </summary>
    private BelronixControl trademarkControl;

    /// <summary>
    /// Header strip over laserPanel on detailsTab.
    /// </summary>
    private BelronixControl stoneSettingControl;

    /// <summary>
    /// Header strip at the top of detailsTab, over metalPanel.
    /// </summary>
    private BelronixControl metalControl;

    /// <summary>
    /// Header strip over stoneSettingPanel, the panel holding quantityInput.
    /// </summary>
    private BelronixControl quantityControl;

    /// <summary>
    /// Header strip at the top of productTab. It is the only one with RightToLeft fixed to No.
    /// </summary>
    private BelronixControl productTypeControl;

    /// <summary>
    /// Header strip over engravingPanel, which holds the matching radio pair.
    /// </summary>
    private BelronixControl matchingBandControl;

    /// <summary>
    /// Header strip at the top of contactTab, over quantityPanel.
    /// </summary>
    private BelronixControl contactInfoControl;

    /// <summary>
    /// Header strip over modificationPanel on uploadTab.
    /// </summary>
    private BelronixControl cadModificationControl;

    /// <summary>
    /// A click runs OnSubmitOrderClick.
    /// </summary>
    private ButtonCloud submitButton;

    /// <summary>
    /// Right-hand button of the bottom bar. A click runs OnNextClicked.
    /// </summary>
    private ButtonCloud closeButton;

    /// <summary>
    /// Left-hand button of the bottom bar. A click runs OnBackClicked.
    /// </summary>
    private ButtonCloud openOrderButton;

    /// <summary>
    /// Check box in submitPanel with no handler attached here.
    /// </summary>
    private DevComponents.DotNetBar.Controls.CheckBoxX lifetimeCheckBox;

    /// <summary>
    /// A click runs OnBrowseLogoClick.
    /// </summary>
    private System.Windows.Forms.Button resetButton;

    /// <summary>
    /// Font size list with no handler attached. It shares its column (x 701, width 77) with
    /// fontSizeLabel.
    /// </summary>
    private GemComboBox fontSizeCombo;

    /// <summary>
    /// Fill option list with no handler attached, in the column at x 818 with fillOptionLabel.
    /// </summary>
    private GemComboBox fillOptionCombo;

    /// <summary>
    /// Font face list with no handler attached, in the column at x 575 with fontFaceLabel.
    /// </summary>
    private GemComboBox fontFaceCombo;

    /// <summary>
    /// Engraving text input, 387 px wide, at the same x as engravingTextLabel.
    /// </summary>
    private DevComponents.DotNetBar.Controls.TextBoxX engravingTextBox;

    /// <summary>
    /// A click runs OnLoadSelectionClick.
    /// </summary>
    private ButtonCloud addMetalButton;

    /// <summary>
    /// Member of the three-radio group in additionalInstructionsPanel. It starts unchecked.
    /// </summary>
    private System.Windows.Forms.RadioButton digitalImagesRadio;

    /// <summary>
    /// Member of the same three-radio group. It starts unchecked.
    /// </summary>
    private System.Windows.Forms.RadioButton bookAndImagesRadio;

    /// <summary>
    /// The only radio that paints an explicit White back colour.
    /// </summary>
    private System.Windows.Forms.RadioButton packagingYesRadio;

    /// <summary>
    /// Default choice of its pair in packagingPanel.
    /// </summary>
    private System.Windows.Forms.RadioButton documentsNoRadio;

    /// <summary>
    /// Default choice of the three-radio group in additionalInstructionsPanel.
    /// </summary>
    private System.Windows.Forms.RadioButton noMoreThanRingRadio;

    private LabelX disclaimerLabel;

    private System.Windows.Forms.PictureBox logoPictureBox;

    private System.Windows.Forms.PictureBox imagePictureBox;

    private System.Windows.Forms.PictureBox sampleImageBox;

    private System.Windows.Forms.PictureBox previewPictureBox;

    /// <summary>
    /// Starts unchecked, and its CheckedChanged runs OnAdditionalEngravingCheckedChanged.
    /// </summary>
    private System.Windows.Forms.RadioButton additionalEngravingRadio;

    /// <summary>
    /// Default choice, checked before OnEngravingNoCheckedChanged is attached, so no handler call
    /// happens at startup.
    /// </summary>
    private System.Windows.Forms.RadioButton engravingNoRadio;

    /// <summary>
    /// Read-only static text above the engraving radio pair.
    /// </summary>
    private System.Windows.Forms.RichTextBox laserEngravingTextBox;

    /// <summary>
    /// Fill part of cadModificationPanel, holding the engraving radio pair and
    /// laserEngravingTextBox.
    /// </summary>
    private System.Windows.Forms.Panel engravingOptionsPanel;
  }
}
