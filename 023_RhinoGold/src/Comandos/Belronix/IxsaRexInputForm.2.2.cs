/*
 * Runs a wizard-style order form whose Back and Next buttons step through tab pages and swap a
 * side picture per step, pre-filling a ring size and one metal row per metal group from Rhino
 * objects. ImagesByStep is keyed by page index plus one, so GetMaterialImages has to run before
 * either button is used. Submitting requires a saved document, saves pending changes, validates,
 * builds an Excel report in the temp folder and hands publishModel to a background worker. The
 * worker's completion handler switches to the UI thread and shows either the first returned error
 * or a success message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;

using System.Windows.Forms;
using System.Drawing;

using System.ComponentModel;

using Newtonsoft.Json;


using DevComponents.DotNetBar;

using RhinoGold.UI.Forms;
using RhinoGold.UI.Controls;


using RhinoGold.Comandos.Cloud.Publish;

using RhinoGold;
using RGLocalization;

using  AccountManager;
using Belronix_AccountManager_VS2010;

using Belronix.Web.API.v2.Models;

using IxsaRex.Models;

namespace RhinoGold.Comandos.Belronix
{
    public partial class IxsaRexInputForm : CloudForm
    {
        /// <summary>
        /// Attaches a localized help text to each input's tooltip control and makes every one of
        /// them visible.
        /// </summary>
        private void FormsTooltips()
        {
            checkForOtherFilesTool.SetTooltip
                    (Localize.sPlease_verify_that_the_contact_information_for_this_request_is_correct_);
            checkForOtherFilesTool.TooltipVisible = true;

            checkForProductTypeTool.SetTooltip
                (Localize.sPlease_select_a_product_type_);
            checkForProductTypeTool.TooltipVisible = true;


            checkForMetalCastQuantityTool.SetTooltip
                (Localize.sPlease_enter_quantity_to_cast_);
            checkForMetalCastQuantityTool.TooltipVisible = true;


            checkForMetalTool.SetTooltip
                (Localize.sPlease_select_at_least_a_base_metal_);
            checkForMetalTool.TooltipVisible = true;



            checkForStonesTool.SetTooltip
                (Localize.sIf_your_design_does_not_incorporate_stones_please_select_All_Metal_Design_If_it_incorporates_one_or_more_stones_please_indicate_whether_you_will_set_them_I_will_set_or_you_wish_to_have_Belronix_set_them_Belronix_to_set__);
            checkForStonesTool.TooltipVisible = true;


            checkForMetalFinishTool.SetTooltip
                (Localize.sPlease_make_one_selection_);
            checkForMetalFinishTool.TooltipVisible = true;

            laserEngraveQualityMarkTool.SetTooltip
                (Localize.sPlease_indicate_if_you_would_like_to_add_laser_engraving_to_your_request_);
            laserEngraveQualityMarkTool.TooltipVisible = true;

            checkForUseBelronixBoxFTool.SetTooltip
                (Localize.sPlease_indicate_if_you_would_prefer_to_receive_your_order_in_Belronix_branded_packaging_at_no_additional_cost_);
            checkForUseBelronixBoxFTool.TooltipVisible = true;


            uploadAdditionalCADDocumentsTool.SetTooltip
                (Localize.sUpload_additional_CAD_Documents_);
            uploadAdditionalCADDocumentsTool.TooltipVisible = true;


            optionalYourProjecctDescriptionTool.SetTooltip
                (Localize.sThis_reference_field_will_be_visible_on_your_CAD_CAM_Projects_page_to_help_you_identify_your_project_);
            optionalYourProjecctDescriptionTool.TooltipVisible = true;


            optionalNotesTool.SetTooltip
                (Localize.sOptional_Notes_);
            optionalNotesTool.TooltipVisible = true;
        }

        /// <summary>
        /// Loads five step images from the application resources, formatting the resource name mask
        /// with 1 through 5. The keys 1 to 5 match page indexes 0 to 4, because the Back and Next
        /// handlers look up SelectedIndex + 1.
        /// </summary>
        private void GetMaterialImages()
        {
            ImagesByStep = new Dictionary<int, Image>(6);
            System.Resources.ResourceManager resourceManager = RhinoGold.Resources.RGResourceApp.ResourceManager;

            for (int index = 1; index < 6; index++)
            {
                Bitmap bitmap = (Bitmap)resourceManager.GetObject(string.Format(Constants.RHINO_GOLD_APLICATION_BACKGROUND_IMAGE_MASK, index));
                ImagesByStep.Add(index, bitmap);
            }
        }

        /// <summary>
        /// Takes the size from the first IRing in the list whose region and size are both non-null,
        /// and stops there. If no ring qualifies, the fields and labels keep their current values.
        /// </summary>
        private void SetRingSizes(System.Collections.Generic.List<Rhino.DocObjects.RhinoObject> objectList)
        {
            foreach (Rhino.DocObjects.RhinoObject obj in objectList)
            {
                if (obj is EvroTra.Objects.IRing)
                {
                    EvroTra.Objects.IRing ring = obj as EvroTra.Objects.IRing;
                    string regionName = (obj as EvroTra.Objects.IRing).GetRegion();
                    string ringSize = ring.GetSize();
                    if (regionName != null && ringSize != null)
                    {
                        EvroTra.Geometry.RingRegion ringRegion = EvroTra.Kernel.LibraryRingRegions.GetRingRegionByName(regionName);
                        // Both the current and the default diameter start from this value; the
                        // size dialog later changes only the current one.
                        double diameter = ringRegion.TryToGetDiameter(ringSize);
                        _ringSizeValue = ringSize;
                        _ringSizeDiameterValue = diameter;
                        _ringDefaultSizeDiameterValue = diameter;
                         _defaultRegion = ringRegion;

                        modifyRingSizesLink.Visible = true;
                        ringSizeLabel.Visible = true;
                        ringSizeLabel.Text = RGLocalization.Localize.sSize + " " + ringRegion.Name + " "+ ringSize;

                        // Selecting the empty-ring option also runs EmptyRingCheckedChanged, which
                        // makes the size label and link visible.
                        EmptyRingCheckRadioButton.Checked = true;

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Groups the objects by their specific material name and adds one metal row for each
        /// group. Objects with the same name share a single row.
        /// </summary>
        private void SetMetals(System.Collections.Generic.List<Rhino.DocObjects.RhinoObject> metals)
        {
            Dictionary<string, System.Collections.Generic.List<System.Guid>> metalsBySpecific = BelronixInputFormUtils.GetMetalsBySpecific(metals);
            foreach(KeyValuePair<string, System.Collections.Generic.List<System.Guid>> keyValue in metalsBySpecific)
            {
                SetMetalControl(keyValue.Key, keyValue.Value);
            }
        }

        /// <summary>
        /// Builds one metal row from the object ids and the quality list, and subscribes to its
        /// delete event so the row can later take itself out of contentPanel.
        /// </summary>
        private void SetMetalControl(string metalSpecificName, System.Collections.Generic.List<System.Guid> metalIDs)
        {
            System.Collections.Generic.List<string> metalQualityItems = BelronixEnvironment.GetMetalQualityList();

            BelronixMetalControl metalControl = new BelronixMetalControl(metalIDs, metalQualityItems);
            metalControl.Dock = DockStyle.Top;
            metalControl.OnDelete += new EventHandler(metalControl_OnDelete);

            metalControl.SetCurrentSpecificMaterial(metalSpecificName);

            contentPanel.Controls.Add(metalControl);
            // WinForms docks controls in reverse z-order, so moving the new top-docked row to
            // index 0 places it below the rows already present.
            contentPanel.Controls.SetChildIndex(metalControl, 0);
        }


        /// <summary>
        /// Starts onSwitchingFormTypeWork on a background worker and closes the form with OK right
        /// away, without waiting for that work to finish.
        /// </summary>
        private void SwitchFormType(object sender, EventArgs e)
        {
            System.ComponentModel.BackgroundWorker downloadImagesWorker = new System.ComponentModel.BackgroundWorker();
            downloadImagesWorker.DoWork += new DoWorkEventHandler(onSwitchingFormTypeWork);
            downloadImagesWorker.RunWorkerAsync();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Passes the clicked link text to the shell, which opens it with its default handler.
        /// </summary>
        private void GoCloudLink_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.LinkText);
        }

        /// <summary>
        /// With TabCount 5, pages 0 to 4: from page 4 this resets the Next label, steps to page 3
        /// and hides Next, because Next is shown only on pages 0 to 2.
        /// </summary>
        private void onBackButtonClick(object sender, System.EventArgs e)
        {
            if (tabWithoutHeaders1.SelectedIndex == tabWithoutHeaders1.TabCount - 1)
            {
                nextButton.Text = RGLocalization.Localize.sNext_Step;
            }

            if (tabWithoutHeaders1.SelectedIndex > 0)
            {
                tabWithoutHeaders1.SelectedIndex--;
            }

            // Next stays hidden on the last two pages; the second-to-last page is submitted with
            // its own button, and the last page shows progress and the result.
            nextButton.Visible = tabWithoutHeaders1.SelectedIndex < tabWithoutHeaders1.TabCount - 2;

            // Back is hidden on the first page and on the final status page.
            backButton.Visible = tabWithoutHeaders1.SelectedIndex > 0 && tabWithoutHeaders1.SelectedIndex < tabWithoutHeaders1.TabCount - 1;

            mSidePictureBox.BackgroundImage = this.ImagesByStep[tabWithoutHeaders1.SelectedIndex + 1];
        }

        /// <summary>
        /// On the last page, which onSubmitClick opens and whose completion handler relabels Next
        /// as Close, clicking Next starts onDownloadingImgesWork on a worker and closes the form
        /// with OK. On any other page it moves forward by one.
        /// </summary>
        private void onNextButtonClick(object sender, System.EventArgs e)
        {
            if (tabWithoutHeaders1.SelectedIndex == tabWithoutHeaders1.TabCount - 1  )
            {
                System.ComponentModel.BackgroundWorker downloadImagesWorker = new System.ComponentModel.BackgroundWorker();
                downloadImagesWorker.DoWork += new DoWorkEventHandler(onDownloadingImgesWork);
                downloadImagesWorker.RunWorkerAsync();
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
                return;
            }
            else if(tabWithoutHeaders1.SelectedIndex < tabWithoutHeaders1.TabCount - 1)
            {
                tabWithoutHeaders1.SelectedIndex++;
            }

            nextButton.Visible = tabWithoutHeaders1.SelectedIndex < tabWithoutHeaders1.TabCount - 2;

            backButton.Visible = tabWithoutHeaders1.SelectedIndex > 0 && tabWithoutHeaders1.SelectedIndex < tabWithoutHeaders1.TabCount - 1;

            // On reaching the second-to-last page, both option panels are hidden and both flags
            // are cleared, then rebuilt from the objects behind every metal row. One mesh turns on
            // the diamonds panel and one Brep turns on the cameo panel, so a row holding both
            // kinds shows both panels.
            if (tabWithoutHeaders1.SelectedIndex == tabWithoutHeaders1.TabCount - 2)
            {
                diamondsPanel.Visible = false;
                _materialSetted = false;
                cameoPanel.Visible = false;
                _metalSetted = false;
                foreach (var contentPanelItem in contentPanel.Controls)
                {
                    if (contentPanelItem is RhinoGold.UI.Controls.BelronixMetalControl)
                     {
                        foreach (Guid currentItem in ((contentPanelItem as RhinoGold.UI.Controls.BelronixMetalControl).RhinoObjects))
                        {
                            // Find looks up each Guid in the active document. An object deleted
                            // from the model since it was picked is skipped.
                            Rhino.DocObjects.RhinoObject rhinoObjectToCompare = Rhino.RhinoDoc.ActiveDoc.Objects.Find(currentItem);
                            if (rhinoObjectToCompare == null)
                                continue;
                            if (rhinoObjectToCompare.ObjectType == Rhino.DocObjects.ObjectType.Mesh)
                            {
                                diamondsPanel.Visible = true;
                                _materialSetted = true;
                            }
                            else if (rhinoObjectToCompare.ObjectType == Rhino.DocObjects.ObjectType.Brep)
                            {
                                cameoPanel.Visible = true;
                                _metalSetted = true;
                            }
                        }
                    }
                   
                }
            }

            // The picture is set for the new page; an earlier return on the close path skips this.
            mSidePictureBox.BackgroundImage = this.ImagesByStep[tabWithoutHeaders1.SelectedIndex + 1];
        }



       
        /// <summary>
        /// Looks up the account by the text of the selected item; when the text is not in the map,
        /// the address, phone and account number stay as they were.
        /// </summary>
        private void accountsSelectedIndexChanged(object sender, System.EventArgs e)
        {
            global::Belronix.Web.API.v2.Models.ShipToAccount selectedAccount;
            if (_acountsMapped.TryGetValue(accountComboBox.SelectedItem as string, out selectedAccount))
            {
                SetShipingAddressText(selectedAccount);
                selectedAccountComboNumber = selectedAccount.AccountNumber;
            }
        }

        /// <summary>
        /// Builds five label and value pairs, one per line (country, state, zip, city and first
        /// address line), and fills the phone box from the same account.
        /// </summary>
        private void SetShipingAddressText(global::Belronix.Web.API.v2.Models.ShipToAccount account)
        {
            string shipingAddressText = string.Format("{0} {1}\n {2} {3}\n {4} {5}\n {6} {7}\n {8} {9}",
                                RGLocalization.Localize.sCountry, account.Country,
                                RGLocalization.Localize.sState, account.State,
                                RGLocalization.Localize.sZip_code_postal_, account.Zip,
                                RGLocalization.Localize.sCity, account.City,
                                RGLocalization.Localize.sStreet, account.AddressLine1);
            phoneTextbox.Text = account.PhoneNumber;
            shippingAddressTextBox.Multiline = true;
            shippingAddressTextBox.Text = shipingAddressText;
        }

        /// <summary>
        /// Opens the size dialog seeded with the region, size and default diameter. On OK all three
        /// are read back, and the current diameter comes from GetRingDiameter, so it can differ
        /// from the default. On Cancel nothing changes.
        /// </summary>
        private void modifyRingSizesClick(object sender, System.EventArgs e)
        {
            RingSizeSelection ringSizeSelection = new RingSizeSelection();
            ringSizeSelection.SetRingValues(_defaultRegion, _ringSizeValue, _ringDefaultSizeDiameterValue);

            if(ringSizeSelection.ShowDialog() == DialogResult.OK)
            {
                ringSizeSelection.GetRingValues(out _defaultRegion, out _ringSizeValue, out _ringDefaultSizeDiameterValue);
                _ringSizeDiameterValue = ringSizeSelection.GetRingDiameter();
                ringSizeLabel.Text = RGLocalization.Localize.sSize + " " + _defaultRegion.Name + " " + _ringSizeValue;
            }
        }

        /// <summary>
        /// Unchecking does nothing here; the crown, full-size and none handlers hide the size
        /// controls instead.
        /// </summary>
        private void EmptyRingCheckedChanged(object sender, System.EventArgs e)
        {
            if(EmptyRingCheckRadioButton.Checked)
            {
                ringSizeLabel.Visible = true;
                modifyRingSizesLink.Visible = true;
            }
        }

       
        /// <summary>
        /// Hides the size link and label, since this option does not use the ring size.
        /// </summary>
        private void giveCrownRadioClick(object sender, System.EventArgs e)
        {
            if (giveCrownRadioButton.Checked)
            {
                modifyRingSizesLink.Visible = false;
                ringSizeLabel.Visible = false;
            }
        }

        /// <summary>
        /// Hides the size controls, as the crown option does.
        /// </summary>
        private void fullSizedRadioClick(object sender, System.EventArgs e)
        {
            if (fullSizedRadioButton.Checked)
            {
                modifyRingSizesLink.Visible = false;
                ringSizeLabel.Visible = false;
            }
        }

        /// <summary>
        /// Hides the size controls, as the other non-empty-ring options do.
        /// </summary>
        private void noneRadioClick(object sender, System.EventArgs e)
        {
            if (noneRadioButton.Checked)
            {
                modifyRingSizesLink.Visible = false;
                ringSizeLabel.Visible = false;
            }
        }

        /// <summary>
        /// Shows the help pop-up.
        /// </summary>
        private void I_WILL_DISABLE_THIS_BUTTON_FOR_TESTING_PURPOSES_Click(object sender, System.EventArgs e)
        {
            helpPopUp.Visible = true;
        }

        /// <summary>
        /// Hides the help pop-up that the handler above shows.
        /// </summary>
        private void I_WILL_ENABLE_THIS_BUTTON_FOR_TESTING_PURPOSES_Click(object sender, System.EventArgs e)
        {
            helpPopUp.Visible = false;
        }

        /// <summary>
        /// Clears the Rhino selection and hides the form while the utility gathers and validates
        /// objects against the existing rows. The form is shown again after both outcomes. On error
        /// the message is displayed and no row is added; otherwise the objects are grouped into new
        /// rows.
        /// </summary>
        private void addNewMetalClick(object sender, System.EventArgs e)
        {
            Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
            this.Visible = false;
            System.Collections.Generic.List<Rhino.DocObjects.RhinoObject> metalInstancesCollection;
            string error = BelronixInputFormUtils.GetRhinoObjectsValidationError(contentPanel.Controls, out metalInstancesCollection);
            if(!string.IsNullOrEmpty(error))
            {
                DialogResult result = MessageBox.Show(error, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK);
            }
            else
            {
                SetMetals(metalInstancesCollection);
            }
            this.Visible = true;
        }

        /// <summary>
        /// Removes the row that raised the event; sender is the BelronixMetalControl wired up in
        /// SetMetalControl.
        /// </summary>
        private void metalControl_OnDelete(object sender, System.EventArgs e)
        {
            contentPanel.Controls.Remove(sender as BelronixMetalControl);
        }

        /// <summary>
        /// Shows the engraving text box only for the two options that include the user's logo, and
        /// hides it for every other option. A null selection leaves the box unchanged.
        /// </summary>
        private void finishTypeChanged(object sender, System.EventArgs e)
        {
            if (laserEngraveComboBox.SelectedItem == null)
                return;

            string item = laserEngraveComboBox.SelectedItem.ToString();
            bool shouldEnable =
                item == RGLocalization.Localize.sLaser_engrave_quality_mark_and_my_Logo_ ||
                item == RGLocalization.Localize.sLaser_engrave_quality_mark_Belronix_trademark_and_my_Logo_;

            engravingTextBox.Visible = shouldEnable;
        }

        private void onOpenMultipleFilesClick(object sender, System.EventArgs e)
        {
            // Displays an OpenFileDialog so the user can select a file.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = RGLocalization.Localize.sjpeg_files_jpeg_bitmap_files_;

            openFileDialog1.InitialDirectory =
                Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            // Only one file can be picked; its full path is stored for later use and only the name
            // is shown.
            openFileDialog1.Multiselect = false;

            // Call the ShowDialog method to show the dialog box.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                _sourceImagePath = openFileDialog1.FileName;
                string justFileName =  Path.GetFileName(_sourceImagePath);
                imagesRichTextBox.Text = justFileName;
            }
        }

        private void onMouseEnter(object sender, System.EventArgs e)
        {
            helpImagesPopUp.Visible = true;
        }

        private void onMouseLeave(object sender, System.EventArgs e)
        {
            helpImagesPopUp.Visible = false;
        }

        /// <summary>
        /// Each confirmed pick adds its paths to the extra-file collection and appends their names
        /// to the notes box, one per line. Later picks add to earlier ones and repeated files are
        /// not filtered.
        /// </summary>
        private void onOpengMultipleFilesClick(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory =
                Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Multiselect = true;

            // Call the ShowDialog method to show the dialog box.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (String file in openFileDialog1.FileNames)
                {
                    _adicionalConfigFilesCollection.Add(file);
                    string justFileName =  Path.GetFileName(file);
                    notesRichTextBox.Text += "\n" + justFileName;
                }
            }
        }

       

        /// <summary>
        /// Returns at once, before any UI change, while the document has no path. The form then
        /// moves to the status page and shows progress. If validation fails, it returns to the
        /// second-to-last page with the error. After a pass, the output paths are set, the report
        /// is built and the worker is started.
        /// </summary>
        private void onSubmitClick(object sender, System.EventArgs e)
        {
            if(string.IsNullOrEmpty(Rhino.RhinoDoc.ActiveDoc.Path))
            {
                DialogResult dialogResult = MessageBox.Show(RGLocalization.Localize.sPlease_save_file_before_submit_);
                return;
            }

            tabWithoutHeaders1.SelectedIndex = tabWithoutHeaders1.TabCount - 1;
            messageLabel.Text = RGLocalization.Localize.sSending_order__;
            messageLabel.BackColor = Color.FromArgb(255,255,255);
            progressIndicator.Visible = true;
            progressIndicator.IsRunning = true;

            mSidePictureBox.Visible = false;
            backButton.Visible = false;
            // Forces a repaint so the status page appears before the save and validation that
            // follow run on the UI thread.
            this.Refresh();

           
            if (Rhino.RhinoDoc.ActiveDoc.Modified)
            {
                // Saves to the current path through a script command, so the file on disk includes
                // the latest edits before it is sent.
                Rhino.RhinoApp.RunScript(string.Format("_-Save \"{0}\" Enter ", Rhino.RhinoDoc.ActiveDoc.Path), false);
            }

            resultMessageByFormType= string.Empty;


            string validationErrors;
            // resultMessageByFormType is cleared first and then filled by the validation call.
            if (!this.TryToValidRequirements(out validationErrors, out resultMessageByFormType))
            {
                DialogResult validationResult = MessageBox.Show(validationErrors, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK);
                progressIndicator.IsRunning = false;
                mSidePictureBox.Visible = true;
                // Hides Back and the side picture while sending; this branch restores them so the
                // user can fix the inputs.
                tabWithoutHeaders1.SelectedIndex = tabWithoutHeaders1.TabCount - 2;
                backButton.Visible = true;

                return;
            }

            // Runs before the report code below, which reads publishModel.CamJobModelFilePath.
            setOutputFilesPath();

            WindowType = CloudFormType.Minimize;

            // We open the process to submit orders
            if (!this.onSubmitCadCamBackgroundWorker.IsBusy)
            {
                // Here we create the jobModel.
                jobModel = new RhinoGold.RhinoGoldSystem.Report.Report();

                // here I set the report path
                string projectFileName = Path.GetFileNameWithoutExtension(publishModel.CamJobModelFilePath);
                EvroTra.Report.ExcelReportBuilder excelReportBuilder =
                    new EvroTra.Report.ExcelReportBuilder(jobModel.CurrentReport);
                excelReportBuilder.TaxRate = 0.0;
                // For example, a job file named ring.3dm gives ring.xlsx in the user's temp
                // folder; tax is set to zero before creating it.
                string tempReportPath = Path.Combine(Path.GetTempPath(), projectFileName);
                tempReportPath = Path.ChangeExtension(tempReportPath, ".xlsx");
                // The report path is attached only when Create reports success; otherwise
                // ReportExcelFile keeps its previous value.
                if (excelReportBuilder.Create(tempReportPath))
                {
                    publishModel.ReportExcelFile = tempReportPath;
                }

                // here we put request
                this.onSubmitCadCamBackgroundWorker.RunWorkerAsync(publishModel);
            }
        }

        /// <summary>
        /// Adapts the worker's completion event to the single-argument overload below.
        /// </summary>
        private void OnSubmitCadCamRequestEnded(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.OnSubmitCadCamRequestEnded(e);
        }

        /// <summary>
        /// If called off the UI thread, re-invokes itself through Invoke and returns, so every
        /// control update runs on the UI thread. A null or empty result counts as success; a
        /// non-empty list shows its first entry as the error and keeps Back available for another
        /// attempt.
        /// </summary>
        private void OnSubmitCadCamRequestEnded(System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new OnSubmitCadCamRequestEndedEventHandlerMethod(OnSubmitCadCamRequestEnded), new object[] { e });
                return;
            }
            List<string> result = e.Result as List<string>;
            progressIndicator.IsRunning = false;
            progressIndicator.Visible = false;
            if (result != null)
            {
                if (result.Count > 0)
                {
                    this.messageLabel.Text = result[0];
                    messageLabel.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
                    backButton.Visible = true;
                    wasSubmited = false;
                }
                else
                {
                    this.messageLabel.Text = RGLocalization.Localize.sYour_request_was_successfully_submitted_;
                    messageLabel.BackColor = System.Drawing.Color.FromArgb(223, 240, 216);
                    wasSubmited = true;
                }
            }
            else
            {
                this.messageLabel.Text = RGLocalization.Localize.sYour_request_was_successfully_submitted_;
                messageLabel.BackColor = System.Drawing.Color.FromArgb(223, 240, 216);
                wasSubmited = true;
            }
            // Both outcomes finish here; Next becomes Close, and clicking it on this last page
            // closes the form through onNextButtonClick.
            WindowType = CloudFormType.MinimizeAndClose;
            nextButton.Text = RGLocalization.Localize.sClose;
            nextButton.Visible = true;
        }
    }
}
