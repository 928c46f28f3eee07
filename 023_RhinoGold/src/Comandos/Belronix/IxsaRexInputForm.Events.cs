/*
 * Code-behind for a multi-tab order wizard that collects design, metal, engraving and shipping
 * details for selected Rhino objects and submits them. Back and Next move through the tabs, swap
 * the step thumbnail from an image cache, and toggle buttons by tab position. Objects the user
 * picks become metal-group controls in fillPanel. The review step reads those controls to decide
 * which notices to show. Submitting validates the inputs, fills the order parameters, writes an
 * Excel report to the temp folder and hands the parameters to a background worker whose completion
 * is passed to SendOrderCompleted.
 */
using RhinoGold.Comandos.Cloud.Publish;
using RhinoGold.UI.Forms;
using Belronix.Web.API.v2.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Belronix
{
  public partial class IxsaRexInputForm : CloudForm
  {

    private void ShowFieldTooltips()
    {
      // Each field control gets its localized hint, and its tooltip is switched on straight away.
      contactInfoControl.SetTooltip(RGLocalization.Localize.sPlease_verify_that_the_contact_information_for_this_request_is_correct_);
      contactInfoControl.TooltipVisible = true;
      productTypeControl.SetTooltip(RGLocalization.Localize.sPlease_select_a_product_type_);
      productTypeControl.TooltipVisible = true;
      quantityControl.SetTooltip(RGLocalization.Localize.sPlease_enter_quantity_to_cast_);
      quantityControl.TooltipVisible = true;
      metalControl.SetTooltip(RGLocalization.Localize.sPlease_select_at_least_a_base_metal_);
      metalControl.TooltipVisible = true;
      stoneSettingControl.SetTooltip(RGLocalization.Localize.sIf_your_design_does_not_incorporate_stones_please_select_All_Metal_Design_If_it_incorporates_one_or_more_stones_please_indicate_whether_you_will_set_them_I_will_set_or_you_wish_to_have_Belronix_set_them_Belronix_to_set__);
      stoneSettingControl.TooltipVisible = true;
      trademarkControl.SetTooltip(RGLocalization.Localize.sPlease_make_one_selection_);
      trademarkControl.TooltipVisible = true;
      engravingControl.SetTooltip(RGLocalization.Localize.sPlease_indicate_if_you_would_like_to_add_laser_engraving_to_your_request_);
      engravingControl.TooltipVisible = true;
      moreThanRingControl.SetTooltip(RGLocalization.Localize.sPlease_indicate_if_you_would_like_a_book_and_images_included_with_your_request);
      moreThanRingControl.TooltipVisible = true;
      packagingControl.SetTooltip(RGLocalization.Localize.sPlease_indicate_if_you_would_prefer_to_receive_your_order_in_Belronix_branded_packaging_at_no_additional_cost_);
      packagingControl.TooltipVisible = true;
      documentsControl.SetTooltip(RGLocalization.Localize.sUpload_additional_CAD_Documents_);
      documentsControl.TooltipVisible = true;
      referenceControl.SetTooltip(RGLocalization.Localize.sThis_reference_field_will_be_visible_on_your_CAD_CAM_Projects_page_to_help_you_identify_your_project_);
      referenceControl.TooltipVisible = true;
      instructionsControl.SetTooltip(RGLocalization.Localize.sOptional_Notes_);
      instructionsControl.TooltipVisible = true;
    }

    private void LoadStepImages()
    {
      // Only keys 1 to 5 are filled, from resources img1 to img5. Tab navigation reads key
      // SelectedIndex + 1, so tab 0 shows img1 and tab 4 shows img5.
      imageCache = new Dictionary<int, Image>(6);
      var resources = global::RhinoGold.Properties.Resources.ResourceManager;
      for (int i = 1; i < 6; i++)
      {
        var image = (Bitmap)resources.GetObject(String.Format("img{0}", i));
        imageCache.Add(i, image);
      }
    }
    
    /// <summary>
    /// Uses the first IRing that has both a region and a size, then stops. Objects that are not
    /// rings, or that lack either value, are skipped. If none qualifies, no field changes and the
    /// size controls stay as they are.
    /// </summary>
    void ApplyRingSizeFromObjects(IEnumerable<Rhino.DocObjects.RhinoObject> objects)
    {
      foreach (var obj in objects)
      {
        if (!(obj is EvroTra.Objects.IRing))
          continue;
        var ring = obj as EvroTra.Objects.IRing;
        var regionName = ring.GetRegion();
        var size = ring.GetSize();
        if (regionName == null || size == null)
          continue;
        // The diameter comes from the region's size table, with 0.0 as the fallback. The size text
        // is stored in gemDescription and the diameter in totalWeight, as well as in ringDiameter,
        // because OnRingSizeClick later seeds the size dialog from these fields.
        var region = EvroTra.Kernel.LibraryRingRegions.GetRingRegionByName(regionName);
        var diameter = region.TryToGetDiameter(size, 0.0);
        ringDiameter = diameter;
        gemDescription = size;
        totalWeight = diameter;
        ringRegion = region;
        setButton.Visible = true;
        this.diameterLabel.Visible = true;
        this.diameterLabel.Text = RGLocalization.Localize.sSize+" ("+region.Name+"): " + size;
        otherTypeRadio.Checked = true;
        break;
      }
    }

    void AddMetalGroups(List<Rhino.DocObjects.RhinoObject> objects)
    {
      // Each metal name gets one control that holds the ids of all picked objects grouped under
      // that metal.
      var resultDictionary = BelronixInputFormUtils.GroupIdsByMetal(objects);
      foreach(var pair in resultDictionary)
      {
        AddMetalControl(pair.Key, pair.Value);
      }
    }

    private void AddMetalControl(string metalName, List<Guid> rhinoObjects)
    {
      var metals = this.jobParams.GetMetalQualityList();
      var control = new UI.Controls.BelronixMetalControl(rhinoObjects, metals);
      
      control.Dock = DockStyle.Top;
      control.OnDelete += new EventHandler(OnMetalControlDelete);
      // The control is preset to the metal found on the objects, and the user can pick from the
      // job's metal quality list.
      control.SetCurrentSpecificMaterial(metalName);
      fillPanel.Controls.Add(control);
      // Moving the new control to index 0 changes its place in the z-order, and so its position
      // among the other top-docked controls.
      fillPanel.Controls.SetChildIndex(control, 0);
    }

    private void OnFinishClick(object sender, EventArgs e)
    {
      // The worker is started before the dialog closes, so finishing the order continues after the
      // form is gone.
      var worker = new BackgroundWorker();
      worker.DoWork += FinishOrderInBackground;
      worker.RunWorkerAsync();
      DialogResult = DialogResult.OK;
      Close();
    }

    private void OnLinkClicked(object sender, LinkClickedEventArgs e)
    {
      Process.Start(e.LinkText);
    }

    private void OnBackClicked(object sender, EventArgs e)
    {
      // On the last tab closeButton was relabelled, so its text goes back to the next-step label
      // before the form steps back. Index 0 is the lower bound.
      if (publishTab.SelectedIndex == publishTab.TabCount - 1)
      {
        closeButton.Text = RGLocalization.Localize.sNext_Step;
      }
      if (publishTab.SelectedIndex > 0)
        publishTab.SelectedIndex--;
      // With five tabs, closeButton shows on tabs 0 to 2 and openOrderButton on tabs 1 to 3.
      closeButton.Visible = publishTab.SelectedIndex < publishTab.TabCount - 2;
      openOrderButton.Visible = publishTab.SelectedIndex > 0 && publishTab.SelectedIndex < publishTab.TabCount - 1;

      thumbnailPictureBox.BackgroundImage = imageCache[publishTab.SelectedIndex + 1];

    }

    private void OnNextClicked(object sender, EventArgs e)
    {
      // On the last tab Next finishes instead of advancing: TryFinishOrderInBackground runs on a
      // worker and the dialog closes with OK.
      if (publishTab.SelectedIndex == publishTab.TabCount - 1)
      {
        var worker = new BackgroundWorker();
        worker.DoWork += TryFinishOrderInBackground;
        worker.RunWorkerAsync();
        DialogResult = DialogResult.OK;
        Close();
      }
      else
      {
        if (publishTab.SelectedIndex < publishTab.TabCount - 1)
          publishTab.SelectedIndex++;

        closeButton.Visible = publishTab.SelectedIndex < publishTab.TabCount - 2;
        openOrderButton.Visible = publishTab.SelectedIndex > 0 && publishTab.SelectedIndex < publishTab.TabCount - 1;
        if (publishTab.SelectedIndex == publishTab.TabCount - 2)
        {
          // On arrival at the second-to-last tab (the review step), both flags and both panels are
          // cleared first. They are then rebuilt from the objects that are in the metal controls
          // right now, so going back and changing the selection gives a fresh result.
          consentPanel.Visible = false;
          isMatchingBand = false;
          productionNoticePanel.Visible = false;
          isBelronixSet = false;
          foreach (var item in fillPanel.Controls)
          {
            if (!(item is UI.Controls.BelronixMetalControl))
              continue;
            var metalControl = item as UI.Controls.BelronixMetalControl;
            foreach (var objId in metalControl.RhinoObjects)
            {
              // Ids whose objects are no longer in the active document are skipped.
              var obj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(objId);
              if (obj == null)
                continue;
              // A mesh shows the consent panel and sets isMatchingBand. A brep shows the
              // production notice and sets isBelronixSet. Both can be set if the groups mix the
              // two types, and other object types set neither.
              switch (obj.ObjectType)
              {
                case Rhino.DocObjects.ObjectType.Mesh:
                  consentPanel.Visible = true;
                  isMatchingBand = true;
                  break;
                case Rhino.DocObjects.ObjectType.Brep:
                  productionNoticePanel.Visible = true;
                  isBelronixSet = true;
                  break;
              }
            }
          }
        }
      
        thumbnailPictureBox.BackgroundImage = imageCache[publishTab.SelectedIndex + 1];
      }
    }

    private void OnShipToAccountChanged(object sender, EventArgs e)
    {
      ShipToAccount info;
      // A blank selection, or an id that is not in shipToAccounts, leaves the address, phone and
      // metalNote untouched.
      var currentId = accountComboBox.SelectedItem as string;
      if (string.IsNullOrEmpty(currentId) || !shipToAccounts.TryGetValue(currentId , out info))
        return;
      ShowShipToAddress(info);
      // The account number of the chosen ship-to account is stored in metalNote.
      this.metalNote = info.AccountNumber;
    }

    private void ShowShipToAddress(ShipToAccount x)
    {
      // The address is built as one labelled line (country, state, zip, city, street) and replaces
      // the whole content of the notes box.
      var text = RGLocalization.Localize.sCountry + ": " + x.Country + " " + RGLocalization.Localize.sState + ": " + x.State + " " + RGLocalization.Localize.sZip_code_postal_ + ": " + x.Zip + " " + RGLocalization.Localize.sCity + ": " + x.City + " " + RGLocalization.Localize.sStreet + ": " + x.AddressLine1;

      this.phoneBox.Text = x.PhoneNumber;
      this.notesTextBox.Multiline = true;
      this.notesTextBox.Text = text;
    }

    private void OnRingSizeClick(object sender, EventArgs e)
    {
      RingSizeSelection ringSizeSelection = new RingSizeSelection();
      // The dialog opens with the current region, size text and diameter. Only OK copies its
      // values back; Cancel leaves the fields and the label unchanged.
      ringSizeSelection.SetRingValues(ringRegion,gemDescription, totalWeight);
      DialogResult dlgShow = ringSizeSelection.ShowDialog();
      if (dlgShow == DialogResult.OK)
      {
        ringSizeSelection.GetRingValues(out ringRegion, out gemDescription, out totalWeight);
        ringDiameter = ringSizeSelection.GetRingDiameter();
        diameterLabel.Text = RGLocalization.Localize.sSize +" ("+ ringRegion.Name+"): " +gemDescription;
      }
    }

    private void OnRingSizeOptionChecked(object sender, EventArgs e)
    {
      // CheckedChanged also fires on the radio being unchecked, so each handler acts only for the
      // radio that became checked.
      if (!otherTypeRadio.Checked)
        return;
      setButton.Visible = true;
      this.diameterLabel.Visible = true;
    }

    
    private void OnRingSizeOptionAChecked(object sender, EventArgs e)
    {
      // Earring and other-product choices hide the size button and label, because no ring size
      // applies to them.
      if (!earringRadio.Checked)
        return;
      setButton.Visible = false;
      this.diameterLabel.Visible = false;
    }

    private void OnRingSizeOptionBChecked(object sender, EventArgs e)
    {
      if (!earringRadio2.Checked)
        return;

      setButton.Visible = false;
      this.diameterLabel.Visible = false;
    }

    private void OnRingSizeOptionCChecked(object sender, EventArgs e)
    {
      if (!otherProductRadio.Checked)
        return;

      setButton.Visible = false;
      this.diameterLabel.Visible = false;
    }

    private void OnMatchingBandCheckedChanged(object sender, EventArgs e)
    {
      // The Yes and No handlers toggle the same panel. Their effect depends on which option
      // changed last, not on the state of the other option.
      progressPanel.Visible = true;
    }

    private void OnMatchingNoCheckedChanged(object sender, EventArgs e)
    {
      progressPanel.Visible = false;
    }

    private void OnLoadSelectionClick(object sender, EventArgs e)
    {
      // The selection is cleared and the form hidden so the user can pick objects in the viewport.
      // The form is shown again on both the error path and the success path.
      Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
      this.Visible = false;
      List<Rhino.DocObjects.RhinoObject> objects;
      // A non-empty return string is an error message; in that case no metal groups are added.
      var error = BelronixInputFormUtils.PickObjects(fillPanel.Controls, out objects);
      if (!string.IsNullOrEmpty(error))
      {
        MessageBox.Show(error, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK);
      }
      else
        AddMetalGroups(objects);
      this.Visible = true;
    }

    private void OnMetalControlDelete(object sender, EventArgs e)
    {
      var control = sender as UI.Controls.BelronixMetalControl;
      // Senders that are not metal controls, or that are already removed from the panel, are
      // ignored.
      if (control == null || !fillPanel.Controls.Contains(control))
        return;
      fillPanel.Controls.Remove(control);
    }

    private void OnEngravingOptionChanged(object sender, EventArgs e)
    {
      if (trademarkCombo.SelectedItem == null)
        return;
      var option = trademarkCombo.SelectedItem.ToString();
      // The logo upload panel appears only for the two trademark options that include "my Logo".
      // The check compares the combo text against the localized strings, so those strings must
      // match the combo items exactly.
      var withLogo = option == RGLocalization.Localize.sLaser_engrave_quality_mark_and_my_Logo_ || option == RGLocalization.Localize.sLaser_engrave_quality_mark_Belronix_trademark_and_my_Logo_;
      submitPanel.Visible = withLogo;
    }

    private void OnBrowseLogoClick(object sender, EventArgs e)
    {
      OpenFileDialog ofg = new OpenFileDialog();
      ofg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
      ofg.Filter = RGLocalization.Localize.sjpeg_files_jpeg_bitmap_files_;
      ofg.FilterIndex = 1;
      ofg.RestoreDirectory = true;
      ofg.Multiselect = false;
      if (ofg.ShowDialog() == DialogResult.OK)
      {
        // The chosen logo's full path is kept in accountKey, and only its file name is shown on
        // resetButton.
        accountKey = ofg.FileName;
        var filename = Path.GetFileName(accountKey);
        resetButton.Text = filename;
      }
    }

    private void OnAdditionalEngravingCheckedChanged(object sender, EventArgs e)
    {
      navigationPanel.Visible = true;
    }

    private void OnEngravingNoCheckedChanged(object sender, EventArgs e)
    {
      navigationPanel.Visible = false;
    }    

    private void OnBrowseImagesClick(object sender, EventArgs e)
    {
      OpenFileDialog ofg = new OpenFileDialog();
      ofg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
      ofg.FilterIndex = 1;
      ofg.RestoreDirectory = true;
      ofg.Multiselect = true;
      if (ofg.ShowDialog() == DialogResult.OK)
      {
        var fileToUpload = ofg.FileNames;
        // Each pick adds to selectedFiles and to the review text, one name per line. Earlier picks
        // stay, and a file picked twice appears twice.
        foreach (var file in fileToUpload)
        {
          selectedFiles.Add(file);
          var filename = Path.GetFileName(file);
          reviewTextBox.Text += "\n" + filename;
        }
      }
    }

    private void OnSubmitOrderClick(object sender, EventArgs e)
    {
      // Submitting requires the model to be saved at least once, because the document path is
      // needed for the save and for naming the report.
      if (string.IsNullOrEmpty(Rhino.RhinoDoc.ActiveDoc.Path))
      {
        MessageBox.Show(RGLocalization.Localize.sPlease_save_file_before_submit_);
        return;
      }
      // The form jumps to the last tab and shows progress. Refresh paints this at once, because
      // the save, the validation and the report creation that follow run on the UI thread.
      publishTab.SelectedIndex = publishTab.TabCount - 1;
      statusLabel.Text = RGLocalization.Localize.sSending_order__;
      statusLabel.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
      progressIndicator.Visible = true;
      progressIndicator.IsRunning = true;
      thumbnailPictureBox.Visible = false;
      openOrderButton.Visible = false;
      this.Refresh();
      if (Rhino.RhinoDoc.ActiveDoc.Modified)
      {
        // Unsaved changes are written to the document's existing path through a scripted Save
        // before the inputs are checked.
        Rhino.RhinoApp.RunScript("-_Save \"" + Rhino.RhinoDoc.ActiveDoc.Path + "\"", false);
      }
      additionalInstructions = string.Empty;
      string errorFile;
      // If validation fails, the message is shown and the wizard goes back to the second-to-last
      // tab with the thumbnail and openOrderButton visible again.
      if (!ValidateInputs(out errorFile, out additionalInstructions))
      {
        MessageBox.Show(errorFile, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK);
        progressIndicator.IsRunning = false;
        thumbnailPictureBox.Visible = true;
        publishTab.SelectedIndex = publishTab.TabCount - 2;
        openOrderButton.Visible = true;
      }
      else
      {
        FillOrderParams();
        WindowType = CloudFormType.Minimize;
        // A second submit while the worker is busy does nothing beyond filling the parameters and
        // minimizing the form.
        if (!backgroundWorker.IsBusy)
        {
          report = new global::RhinoGold.RhinoGoldSystem.Report.Report();
          var name = Path.GetFileNameWithoutExtension(orderParams.CamJobModelFilePath);
          if (!string.IsNullOrEmpty(name))
          {
            var builder = new EvroTra.Report.ExcelReportBuilder(report.CurrentReport);
            builder.TaxRate = 0;
            string temp = Path.GetTempPath();
            // The report is named after the model file. For example, a model file ring.3dm gives
            // ring.xlsx in the temp folder. The worker starts whether or not the workbook was
            // created, but ReportExcelFile is set only if Create returns true. If the model path
            // has no file name, the worker is not started at all.
            string nameExcelFile = Path.Combine(temp, name);
            nameExcelFile = Path.ChangeExtension(nameExcelFile, "xlsx");

            if (builder.Create(nameExcelFile))
              orderParams.ReportExcelFile = nameExcelFile;

            backgroundWorker.RunWorkerAsync(orderParams);
          }
        }
      }
    }

    private void OnReportWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // The worker's completion result, including any error or cancellation, is passed on to
      // SendOrderCompleted unchanged.
      SendOrderCompleted(e);

    }


  }
}
