/*
 * Handles the order step of the form: it checks the user's entries, copies control values into the
 * shared orderParams object, sends the job from a BackgroundWorker and then reports the outcome in
 * the status bar. The worker returns a List<string> of error messages through e.Result.
 * SendOrderCompleted reads that list on the UI thread, where an empty or missing list means
 * success. Both the worker and ValidateInputs read the BelronixMetalControl children of fillPanel,
 * and the worker also writes the cast metals into orderParams before jobParams is filled from the
 * passed parameters.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using Rhino.DocObjects;
using RhinoGold.UI.Buttons;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Forms;
using EvroTra.Tools;
using Belronix.Web.API.v2.Models.Cam;
using IxsaRex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Belronix
{
    public partial class IxsaRexInputForm : CloudForm
    {
        #region Events
        /// <summary>
        /// Runs when the background send finishes; it shows the first error or a success message,
        /// sets finishOrderFlag and turns the dialog into a closable window.
        /// </summary>
        private void SendOrderCompleted(RunWorkerCompletedEventArgs e)
        {
            // A call from a non-UI thread is re-posted to the form's thread with the same
            // arguments, and this call stops there, so the control updates below run only on the
            // UI thread.
            if (this.InvokeRequired)
            {
                Invoke(new CompletionCallback(SendOrderCompleted), new object[] { e });
                return;
            }
            // If Result is null or not a List<string>, errors is null and the success branch below
            // runs.
            var errors = e.Result as List<string>;

            // Hiding progress indicator:
            this.progressIndicator.IsRunning = false;
            this.progressIndicator.Visible = false;


            // If there were errors, show them:
            if (errors != null && errors.Count > 0)
            {
                // Only the first message is shown; after a send failure that is the generic
                // connection message, and the server messages added after it are not displayed.
                this.statusLabel.Text = errors[0];
                this.statusLabel.BackColor = this.errorColor;
                // The open-order button appears only after a failure, and finishOrderFlag records
                // whether the order went through.
                this.openOrderButton.Visible = true;
                this.finishOrderFlag = false;
            }
            // If scheduling end ok, inform the user
            else
            {
                this.statusLabel.Text = Localize.sYour_request_was_successfully_submitted_;
                this.statusLabel.BackColor = this.successColor;
                this.finishOrderFlag = true;
            }

            // Now, the 'OK' button can be a 'Close' button
            this.WindowType = CloudFormType.MinimizeAndClose;
            this.closeButton.Text = Localize.sClose;
            this.closeButton.Visible = true;
        }
        /// <summary>
        /// Worker body: it builds the per-object cast metals, stores them on both orderParams
        /// objects, fills jobParams and sends the order; every failure becomes a string in
        /// e.Result.
        /// </summary>
        private void SubmitOrderInBackground(object sender, DoWorkEventArgs e)
        {
            // The argument may not be a UIOrderParams, in which case orderParams is null here and
            // only this.orderParams gets the metals.
            UIOrderParams orderParams = e.Argument as UIOrderParams;
            // BackgroundWorker will return errors
            List<string> errors = new List<string>();

            KeyValuePair<List<Guid>, string> selectedMetals;
            // The largest metal selection found among the panel's controls is passed on to
            // BuildCastJobMetals.
            BelronixInputFormUtils.FindLargestMetal(this.fillPanel.Controls, out selectedMetals);

            List<KeyValuePair<string, CamJobMetalCastType>> objectMaterials;
            string error;

            // A false return leaves objectMaterials unused and puts the reported error into the
            // result list instead.
            if (BelronixInputFormUtils.BuildCastJobMetals(this.matchingBandRadio.Checked, this.fillPanel.Controls, selectedMetals, out objectMaterials, out error))
            {
                this.orderParams.objectsMaterials = objectMaterials;

                if (orderParams != null)
                    orderParams.objectsMaterials = objectMaterials;

                // Setting job request parameters
                if (!this.jobParams.SetOrderValues(orderParams))
                {
                    errors.Add(Localize.sSeems_some_values_at_the_engraving_options_are_not_set_or_are_incomplete__please_check_them_again);
                    e.Result = errors;
                    return;
                }
                // Now sending order:
                List<CamJobError> jobSendingErrors = this.manufacturingUtils.SendOrder(this.jobParams);
                // If there were errors at job scheduling, show them:
                if (jobSendingErrors != null)
                {
                    errors.Add(Localize.sConnection_error_please_check_your_internet_connection_and_try_again_If_the_error_persist_please_contact_support);
                    errors.AddRange(jobSendingErrors.Select(x => x.Message));
                }
            }
            else
            {
                errors.Add(error);
            }
            // BackgroundWorker process ready.
            // Errors will be shown at SendOrderCompleted
            e.Result = errors;
        }
        #endregion
        #region Utils
        /// <summary>
        /// Checks the form one section at a time and returns false with a localized message at the
        /// first problem; on success, instructions holds the free text plus any fixed notes
        /// appended below.
        /// </summary>
        private bool ValidateInputs(out string error, out string instructions)
        {
            error = string.Empty;
            instructions = string.Empty;
            #region Contact info
            // Verifying contact info
            bool info;
            // info ends up true when any of first name, last name, company or email is empty, or
            // when all four are filled but phone is empty; true means contact data is missing.
            if (!string.IsNullOrEmpty(this.firstNameBox.Text) && !string.IsNullOrEmpty(this.lastNameBox.Text) && !string.IsNullOrEmpty(this.companyNameBox.Text) && !string.IsNullOrEmpty(this.emailBox.Text))
                info = string.IsNullOrEmpty(this.phoneBox.Text);
            else
                info = true;
            if (info)
            {
                error = Localize.sPlease_fill_all_contact_information_values_;
                return false;
            }
            if (!ValidationTools.CheckEmail(this.emailBox.Text))
            {
                error = Localize.sInvalid_email_format_;
                return false;
            }
            string message;
            // The phone check's own message is discarded, and a fixed localized text is reported
            // instead.
            if (!IxsaRexUtils.ValidatePhone(this.phoneBox.Text, out message))
            {
                error = Localize.sInvalid_phone_format__;
                return false;
            }
            #endregion
            #region  Type of product
            if (this.matchingBandRadio.Checked)
            {
                if (!this.engagementUnderstandCheck.Checked)
                {
                    error = Localize.sYou_must_check_Yes_I_understand_this_statement_step_2_;
                    return false;
                }
                // All returns true for an empty string, so a blank Cam Id passes this check; "12a"
                // fails.
                if (!this.camIdBox.Text.All(char.IsDigit))
                {
                    error = Localize.sThe_Cam_Id_format_must_be_all_numbers_step_2_;
                    return false;
                }
            }
            #endregion
            #region Trademarks and logos
            if (this.trademarkCombo.SelectedItem != null)
            {
                // A logo is required only for the two options that include the customer's logo,
                // and only when the lifetime checkbox is off and accountKey is empty; accountKey
                // is what FillOrderParams sends as LogoFilePath.
                if ((this.trademarkCombo.SelectedItem.ToString() == Localize.sLaser_engrave_quality_mark_and_my_Logo_ ||
                    this.trademarkCombo.SelectedItem.ToString() == Localize.sLaser_engrave_quality_mark_Belronix_trademark_and_my_Logo_)
                    && this.lifetimeCheckBox.Checked == false
                    && string.IsNullOrEmpty(this.accountKey))
                {
                    error = Localize.sPlease_select_a_logo_file_or_indicate_You_already_have_my_logo_on_file_step_4_;
                    return false;
                }
            }
            #endregion
            #region Additional engraving
            if (this.additionalEngravingRadio.Checked && string.IsNullOrEmpty(this.engravingTextBox.Text))
            {
                error = Localize.sPlease_set_engraving_text_font_face_font_size_and_fill_option_values_;
                return false;
            }
            instructions = this.additionalInstructionsTextBox.Text;
            // For a matching band, the consent box must be ticked, and its label text is appended
            // to the instructions on a new line.
            if (this.isMatchingBand)
            {
                if (this.contactConsentCheckBox.Checked)
                    instructions += Environment.NewLine + this.contactConsentCheckBox.Text;
                else
                {
                    error = Localize.sPlease_check_I_understand_the_Belronix_CAD_CAM_team_will_contact_me_to_modify_my_file_if_additional_modifications_are_required_for_production_step_5_;
                    return false;
                }
            }
            // For a set order, exactly one of the two radio labels is appended: the modify text if
            // that radio is checked, otherwise the notes text.
            if (this.isBelronixSet)
            {
                if (this.modifyBrepRadio.Checked)
                    instructions += Environment.NewLine + this.modifyBrepRadio.Text;
                else
                    instructions += Environment.NewLine + this.brepNotesRadio.Text;
            }
            #endregion
            #region Object materials
            bool metalFound = false;
            // Controls other than BelronixMetalControl are skipped. Each metal control must have a
            // material set, and each object Guid it holds must still exist in the active Rhino
            // document.
            foreach (Control control in this.fillPanel.Controls)
            {
                // First, checking if there exists any material
                BelronixMetalControl materialControl = control as BelronixMetalControl;
                if (materialControl == null) continue;
                // If a material has value set, getting object
                if (string.IsNullOrEmpty(materialControl.SpecificMaterial))
                {
                    error = Localize.sEmpty_metal_value_found_Please_fill_all_metals_values_;
                    return false;
                }
                foreach (Guid g in materialControl.RhinoObjects)
                {
                    RhinoObject rhinoObject = Rhino.RhinoDoc.ActiveDoc.Objects.Find(g);
                    if (rhinoObject == null)
                    {
                        error = Localize.sMaterial_assigned_to_a_non_existing_object_Please_check_that_all_metals_have_an_existing_object_in_the_document_;
                        return false;
                    }
                }
                metalFound = true;
            }
            // At least one metal control must pass the checks; a panel with no metal controls
            // fails with the "set at least one metal" message.
            if (metalFound)
                return true;
            error = Localize.sPlease_set_at_least_one_metal_;
            return false;
            #endregion
        }
        /// <summary>
        /// Copies control values and form fields into this.orderParams without validating them;
        /// combo values are written only when an item is selected, so earlier values stay
        /// otherwise.
        /// </summary>
        private void FillOrderParams()
        {
            #region  Basic data
            // The model path is the active document's path, so the order refers to the file as
            // saved on disk.
            this.orderParams.CamJobModelFilePath = Rhino.RhinoDoc.ActiveDoc.Path;
            this.orderParams.StoneComments = this.gemSummary;
            this.orderParams.BuyerFirstName = this.firstNameBox.Text;
            this.orderParams.BuyerLastName = this.lastNameBox.Text;
            this.orderParams.Email = this.emailBox.Text;
            this.orderParams.CompanyName = this.companyNameBox.Text;
            this.orderParams.PhoneNumber = this.phoneBox.Text;
            this.orderParams.ShipToAccountNumber = this.metalNote;
            #endregion
            #region Type of product
            this.orderParams.ProductTypeIsRing = this.otherTypeRadio.Checked;
            this.orderParams.ProductTypeIsPendant = this.earringRadio.Checked;
            this.orderParams.ProductTypeIsEarring = this.earringRadio2.Checked;
            this.orderParams.ProductTypeIsOther = this.otherProductRadio.Checked;
            this.orderParams.RingDiameter = this.ringDiameter;
            this.orderParams.IsMatchingBand = this.matchingBandRadio.Checked;
            this.orderParams.CamId = this.camIdBox.Text;
            this.orderParams.EngagementRingUnderstand = this.engagementUnderstandCheck.Checked;
            // Quantity is taken directly from the input control's Value.
            this.orderParams.Quantity = this.quantityInput.Value;
            #endregion
            #region Stone Setting
            this.orderParams.StoneSettingIsAllMetal = this.allMetalRadio.Checked;
            this.orderParams.StoneSettingIWillSet = this.customerSetStonesRadio.Checked;
            this.orderParams.StoneSettingBelronixToSet = this.belronixSetRadio.Checked;
            #endregion
            #region Trademarks
            if (this.trademarkCombo.SelectedItem != null)
                this.orderParams.TrademarkStamp = this.trademarkCombo.SelectedItem.ToString();
            this.orderParams.LogoFilePath = this.accountKey;
            this.orderParams.AdditionalEngraving = this.additionalEngravingRadio.Checked;
            this.orderParams.EngravingText = this.engravingTextBox.Text;
            if (this.fillOptionCombo.SelectedItem != null)
                this.orderParams.EngravingFillOption = this.fillOptionCombo.SelectedItem.ToString();
            if (this.fontFaceCombo.SelectedItem != null)
                this.orderParams.EngravingFontFace = this.fontFaceCombo.SelectedItem.ToString();
            if (this.fontSizeCombo.SelectedItem != null)
                this.orderParams.EngravingFontSize = this.fontSizeCombo.SelectedItem.ToString();
            #endregion
            #region Packaging
            this.orderParams.BookAndImages = this.bookAndImagesRadio.Checked;
            this.orderParams.ImagesOnly = this.digitalImagesRadio.Checked;
            this.orderParams.NoMoreThanARing = this.noMoreThanRingRadio.Checked;
            this.orderParams.BelronixPackaging = this.packagingYesRadio.Checked;
            #endregion
            #region  Support files
            // The support files, reference number and stored additional instructions are copied as
            // they are; the two CAD flags mirror the consent checkbox and the modify radio.
            this.orderParams.SupportFilesPaths = this.selectedFiles;
            this.orderParams.ReferenceNumber = this.referenceNumberBox.Text;
            this.orderParams.AdditionalInstructions = this.additionalInstructions;
            this.orderParams.CADBelronixModifyMesh = this.contactConsentCheckBox.Checked;
            this.orderParams.CADBelronixModifyBrep = this.modifyBrepRadio.Checked;
            #endregion
        }
        #endregion
        /// <summary>
        /// Standard designer disposal: designer-created components are released only on explicit
        /// disposal, and then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
