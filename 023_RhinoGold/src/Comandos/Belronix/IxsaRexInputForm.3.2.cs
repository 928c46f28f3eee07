/*
 * Part of a Windows Forms dialog that checks a manufacturing order for Rhino objects and sends it
 * to a web service. VerifyBasicInfo checks the form top to bottom, stops at the first problem with
 * one localized message, and builds the stone comments text. SetCamJobValues copies control values
 * into the shared uiOrderParams field, reading a stoneComments field that matches the comments
 * VerifyBasicInfo returns. SendOrder is a BackgroundWorker DoWork handler: it reads metal cast
 * types per object from the layoutPanel controls, stores them on the order params and
 * camJobRequestParams, sends the request through ixsaRexUtils, and returns error messages in
 * e.Result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Imaging;

using Belronix.Web.API.v2.Models;
using Belronix.Web.API.v2.Models.Cam;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;

using RhinoGold.UI.Forms;
using RhinoGold.UI.Controls;

using EvroTra;
using EvroTra.Tools;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Newtonsoft.Json;

using IxsaRex;


using System.Runtime.InteropServices;
namespace RhinoGold.Comandos.Belronix
{
    /// <summary>
    /// Form to input the CamJob data used to generate the backup.
    /// </summary>
    public partial class IxsaRexInputForm : CloudForm
    {
        #region Methods

        /// <summary>
        /// Sends the order with the information entered by the user.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void SendOrder(Object sender, DoWorkEventArgs e)
        {
            // The worker argument holds the order params; because of the "as" cast, any other
            // argument type gives null.
            UIOrderParams uiOrderParams = e.Argument as UIOrderParams;

            // Placeholder only; the out argument of TryGetCamJobMetalCastType replaces this list.
            List<KeyValuePair<string, CamJobMetalCastType>> objectsMaterials = new List<KeyValuePair<string, CamJobMetalCastType>>();

            KeyValuePair<List<Guid>, string> result;
            List<string> errorMsgs = new List<string>();

            // Reads the object ids and an associated string from the metal controls; the result is
            // passed on to the cast-type lookup.
            BelronixInputFormUtils.GetObjectMaterialsFromControls(layoutPanel.Controls, out result);

            string errorMsg;
            // Whether the matching-band option is chosen is passed in, so it can change how the
            // cast types are resolved or rejected.
            if (BelronixInputFormUtils.TryGetCamJobMetalCastType(radioMatchingBand.Checked, layoutPanel.Controls, result, out objectsMaterials, out errorMsg))
            {
                // The materials go on both the form field and the worker argument, so both hold
                // the same list even if they are separate instances.
                this.uiOrderParams.objectsMaterials = objectsMaterials;
                uiOrderParams.objectsMaterials = objectsMaterials;
                // When the request params reject the values, one contact or logo message is
                // returned and nothing is sent.
                if (!this.camJobRequestParams.SetOrderValues(uiOrderParams))
                {
                    errorMsgs.Add(RGLocalization.Localize.sCheck_the_entered_contact_information_and_the_logo_value);
                    e.Result = errorMsgs;
                    return;
                }

                // A null return means the order was accepted; any list means it failed.
                List<CamJobError> errors = this.ixsaRexUtils.SendOrder(this.camJobRequestParams);
                if (errors != null)
                {
                    // The generic connection message comes first, followed by each server error
                    // message in order.
                    errorMsgs.Add(RGLocalization.Localize.sConnection_error_please_check_your_internet_connection_and_try_again_If_the_error_persist_please_contact_support);
                    foreach (CamJobError error in errors)
                    {
                        errorMsgs.Add(error.Message);
                    }
                }
            }
            else
            {
                errorMsgs.Add(errorMsg);
            }

            // e.Result is always a list. An empty list means the order went through without
            // errors.
            e.Result = errorMsgs;
        }

        /// <summary>
        /// Checks all contact information is set.
        /// </summary>
        /// <returns><c>true</c>, if all contact information are set, <c>false</c> otherwise.</returns>
        private bool VerifyBasicInfo(out string errorMsg, out string stoneComments)
        {
            // Both outputs are set first, so every early return leaves them empty rather than
            // unassigned.
            errorMsg = string.Empty;
            stoneComments = string.Empty;

            if (String.IsNullOrEmpty(txtBuyerFirstName.Text) ||
                String.IsNullOrEmpty(txtBuyerLastName.Text) ||
                String.IsNullOrEmpty(txtEmail.Text) ||
                String.IsNullOrEmpty(txtCompanyName.Text) ||
                String.IsNullOrEmpty(txtPhoneNumber.Text))
            {
                errorMsg = RGLocalization.Localize.sPlease_fill_all_contact_information_values_;
                return false;
            }
            if (!ValidationTools.CheckEmail(txtEmail.Text))
            {
                errorMsg = RGLocalization.Localize.sInvalid_email_format_;
                return false;
            }
            string t;
            // Only the pass or fail result is used; the second output is ignored.
            if (!IxsaRexUtils.ValidatePhone(txtPhoneNumber.Text, out t))
            {
                errorMsg = RGLocalization.Localize.sInvalid_phone_format__;
                return false;
            }
            if (radioMatchingBand.Checked)
            {
                if (!checkEngagementRing.Checked)
                {
                    errorMsg = RGLocalization.Localize.sYou_must_check_Yes_I_understand_this_statement_step_2_;
                    return false;
                }
                // The Cam Id is parsed only to check its format, and the number is discarded. A
                // blank Cam Id is allowed. "12a" throws FormatException and "99999999999" throws
                // OverflowException; both give the same message.
                try
                {
                    if (!String.IsNullOrWhiteSpace(txtCamId.Text))
                    {
                        int number = Int32.Parse(txtCamId.Text);
                    }
                }
                catch (FormatException)
                {
                    errorMsg = RGLocalization.Localize.sThe_Cam_Id_format_must_be_all_numbers_step_2_;
                    return false;
                }
                catch (OverflowException)
                {
                    errorMsg = RGLocalization.Localize.sThe_Cam_Id_format_must_be_all_numbers_step_2_;
                    return false;
                }

            }
            // A logo is only required for the two options that include "my logo". Checking
            // checkSendLogo counts as having a logo on file, so no file path is needed.
            if (cmbLogo.SelectedItem != null)
            {
                if (cmbLogo.SelectedItem.ToString() == RGLocalization.Localize.sLaser_engrave_quality_mark_and_my_Logo_ ||
                    cmbLogo.SelectedItem.ToString() == RGLocalization.Localize.sLaser_engrave_quality_mark_Belronix_trademark_and_my_Logo_)
                {
                    if (!checkSendLogo.Checked && String.IsNullOrEmpty(logoFilePath))
                    {
                        errorMsg = RGLocalization.Localize.sPlease_select_a_logo_file_or_indicate_You_already_have_my_logo_on_file_step_4_;
                        return false;
                    }
                }
            }
            // For additional engraving, only the text is checked here.
            if (radioAdditionalEngrave.Checked)
            {
                if (String.IsNullOrEmpty(txtEngravingText.Text))
                {
                    errorMsg = RGLocalization.Localize.sPlease_set_engraving_text_font_face_font_size_and_fill_option_values_;
                    return false;
                }
            }

            //------gather comments-------
            stoneComments = txtComments.Text;

            // When generateFCG is set, the mesh-modification confirmation is required and its
            // caption is added to the comments.
            if (generateFCG)
            {  
                if (radioButtonCadBelronixModifyMeshYes.Checked)
                {
                    stoneComments = stoneComments + "\n" + radioButtonCadBelronixModifyMeshYes.Text;

                }else{
                    errorMsg = RGLocalization.Localize.sPlease_check_I_understand_the_Belronix_CAD_CAM_team_will_contact_me_to_modify_my_file_if_additional_modifications_are_required_for_production_step_5_;
                    return false;
                }
            }
            // When generateFSG is set, nothing can fail here. The caption of whichever radio is
            // chosen, yes or no, is added.
            if (generateFSG)
            {
                if (radioButtonCadBelronixModifyYes.Checked)
                {
                    stoneComments = stoneComments + "\n" + radioButtonCadBelronixModifyYes.Text;

                }
                else
                {
                    stoneComments = stoneComments +"\n"+ radioButtonCadBelronixModifyNo.Text ;
                }
            }

            // Every metal control needs a material, and each of its object ids must still exist in
            // the active document. At least one metal control must be present.
            bool metalFound = false;
            foreach (Control c in layoutPanel.Controls)
            {
                if (c is BelronixMetalControl)
                {
                    BelronixMetalControl metalControl = c as BelronixMetalControl;
                    if (string.IsNullOrEmpty(metalControl.SpecificMaterial))
                    {
                        errorMsg = RGLocalization.Localize.sEmpty_metal_value_found_Please_fill_all_metals_values_;
                        return false;
                    }
                    foreach (Guid id in metalControl.RhinoObjects)
                    {
                        if (RhinoDoc.ActiveDoc.Objects.Find(id) == null)
                        {
                            errorMsg = RGLocalization.Localize.sMaterial_assigned_to_a_non_existing_object_Please_check_that_all_metals_have_an_existing_object_in_the_document_;
                            return false;
                        }
                    }
                    metalFound = true;
                }
            }
            // The method only returns true after all earlier checks pass and at least one metal
            // control is found.
            if (metalFound)
            {
                return true;
            }
            errorMsg = RGLocalization.Localize.sPlease_set_at_least_one_metal_;
            return false;
        }

        /// <summary>
        /// Fills the order params with the values entered by the user.
        /// </summary>
        private void SetCamJobValues()
        {
            // The model file is the active document's saved path, not a copy taken by this form.
            uiOrderParams.CamJobModelFilePath = Rhino.RhinoDoc.ActiveDoc.Path;
            // Holds the comments built in VerifyBasicInfo, including any confirmation captions.
            uiOrderParams.StoneComments = stoneComments;
            uiOrderParams.BuyerFirstName = txtBuyerFirstName.Text;
            uiOrderParams.BuyerLastName = txtBuyerLastName.Text;
            uiOrderParams.Email = txtEmail.Text;
            uiOrderParams.CompanyName = txtCompanyName.Text;
            uiOrderParams.PhoneNumber = txtPhoneNumber.Text;
            uiOrderParams.ShipToAccountNumber = this.shipToAccountNumber;
            uiOrderParams.ProductTypeIsRing = radioRingCamJob.Checked;
            uiOrderParams.ProductTypeIsPendant = radioPendant.Checked;
            uiOrderParams.ProductTypeIsEarring = radioEarring.Checked;
            uiOrderParams.ProductTypeIsOther = radioOther.Checked;
       
            uiOrderParams.RingDiameter = this.ringDiameter;
            uiOrderParams.IsMatchingBand = radioMatchingBand.Checked;
            uiOrderParams.CamId = txtCamId.Text;
            uiOrderParams.EngagementRingUnderstand = checkEngagementRing.Checked;
            uiOrderParams.Quantity = numQuantity.Value;
            uiOrderParams.StoneSettingIsAllMetal = radioStoneAllMetalSetting.Checked;
            uiOrderParams.StoneSettingIWillSet = radioIWillSetStone.Checked;
            uiOrderParams.StoneSettingBelronixToSet = radioBelronixToSetStone.Checked;
            // Combo values are only written when an item is selected. Otherwise uiOrderParams
            // keeps whatever value it had before.
            if (cmbLogo.SelectedItem != null)
            {
                uiOrderParams.TrademarkStamp = cmbLogo.SelectedItem.ToString();
            }
            uiOrderParams.LogoFilePath = this.logoFilePath;

            uiOrderParams.AdditionalEngraving = radioAdditionalEngrave.Checked;

            uiOrderParams.EngravingText = txtEngravingText.Text;
            if (cmbLaserStampFillOption.SelectedItem != null)
            {
                uiOrderParams.EngravingFillOption = cmbLaserStampFillOption.SelectedItem.ToString();
            }
            if (cmbEngravingFontFace.SelectedItem != null)
            {
                uiOrderParams.EngravingFontFace = cmbEngravingFontFace.SelectedItem.ToString();
            }
            if (cmbEngravingFontSize.SelectedItem != null)
            {
                uiOrderParams.EngravingFontSize = cmbEngravingFontSize.SelectedItem.ToString();
            }
            uiOrderParams.BookAndImages = radioSendBookAndImages.Checked;
            uiOrderParams.ImagesOnly = radioSendImagesOnly.Checked;
            uiOrderParams.NoMoreThanARing = radioNoMoreThanARing.Checked;
            uiOrderParams.BelronixPackaging = radioBelronixPackaging.Checked;
            // The support file list and additional instructions come from form fields, not from
            // controls read here.
            uiOrderParams.SupportFilesPaths = supportFilesPaths;
            uiOrderParams.ReferenceNumber = txtReferenceNumber.Text;
            uiOrderParams.AdditionalInstructions = this.additionalInstructions;
            // Both radio states are recorded whether or not generateFCG or generateFSG is set.
            uiOrderParams.CADBelronixModifyMesh = radioButtonCadBelronixModifyMeshYes.Checked;
            uiOrderParams.CADBelronixModifyBrep = radioButtonCadBelronixModifyYes.Checked;
        }

        #endregion

        #region Events

        /// <summary>
        /// Standard dispose pattern: the components container is released only on an explicit
        /// Dispose (disposing true), not when called from a finalizer. The base form then releases
        /// its own resources.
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

        #endregion

    }
}
