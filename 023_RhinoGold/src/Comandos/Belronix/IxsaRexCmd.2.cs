/*
 * A Rhino command that passes a series of checks before opening the IxsaRex login form. It checks
 * the license, requires at least one visible object and a saved document, and makes sure a
 * MyIxvanor session exists, showing the MyIxvanor login dialog if needed. It then copies the
 * session password into the IxsaRex session and asks for a new password when the format check
 * fails. Next it confirms the user's country is permitted. The order matters: each failed step
 * returns Failure or Cancel at once, and the later steps read mytdmUser, which only exists after
 * the session step.
 */
using System;
using System.Linq;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using Rhino.Geometry;
using Rhino.UI;

using System.Windows.Forms;

using System.Runtime.InteropServices;

using EvroTra;
using EvroTra.MyIxvanor;
using EvroTra.Web.WebApi;
using EvroTra.Web.ApiResponses;

using IxsaRex;

using RGLocalization;

namespace RhinoGold.Comandos.Belronix
{
    [System.Runtime.InteropServices.Guid("686ed581-f02a-4b4b-8d8f-7e4da151d7fc")]
    public class IxsaRexCmd : Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently constructed command and is
        /// null until one exists.
        /// </summary>
        static IxsaRexCmd _instance;
        public IxsaRexCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the IxsaRexCmd command.</summary>
        public static IxsaRexCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comBelronixCamServices; }
        }

        public override string LocalName
        {
            get { return Localize.comBelronixCamServices; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // Runs before the analytics event, so unlicensed runs are neither recorded nor shown
            // any dialog.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            // Register Analitycs Event
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);

            // Cuenta de objetos en la escena
            var objects = Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(
                new ObjectEnumeratorSettings { HiddenObjects = false, ObjectTypeFilter = ObjectType.AnyObject });
            // The settings exclude hidden objects, so a document holding only hidden objects
            // counts as empty and the command fails.
            if (objects.ToList().Count == 0)
            {
                // No hay objetos en la escena
                RhinoApp.WriteLine(Localize.sThere_are_no_objects_in_the_scene_please_add_objects_to_the_scene_);
                return Rhino.Commands.Result.Failure;
            }

            // The file must exist
            if (string.IsNullOrEmpty(Rhino.RhinoDoc.ActiveDoc.Path))
            {
                // An unsaved document has an empty Path; the user is told with a message box
                // rather than on the command line.
                MessageBox.Show(Localize.sPlease_save_file_before_submit_);
                return Rhino.Commands.Result.Failure;
            }

            MyIxvanorUser mytdmUser = null;
            string password = string.Empty;

            // Ensure session
            if (!MyIxvanorUser.GetMyIxvanorSession().Active)
            {
                // Mostramos el formulario de Login MyIxvanor
                RhinoGold.Comandos.MyIxvanor.MyIxvanorLogin lf = new RhinoGold.Comandos.MyIxvanor.MyIxvanorLogin();
                // Only Cancel stops the command; any other result continues, and the session is
                // read again below.
                if (lf.ShowDialog() == DialogResult.Cancel)
                {
                    return Rhino.Commands.Result.Cancel;
                }
            }

            // at this point we have a session

            mytdmUser = MyIxvanorUser.GetMyIxvanorSession();
            // Copied into the MyIxvanor session and the IxsaRex session next, so both hold the
            // same value.
            password = mytdmUser.Password;

            // Intentar sincronizar la password y verificar que cumple las reglas, sino solicitar al usuario el cambio
            mytdmUser.SetPassword(password);

            // Also set the password in the manufacturing session
            bool ok = IxsaRex.BelronixUser.SetMySessionPassword(password);

            string passwordFormat = string.Empty;
            // On failure, passwordFormat holds the text describing the required format, which
            // PasswordUpdate shows as its initial message.
            if(!PasswordForm.ValidatePasswordFormat(password, RhinoGoldPlugIn.GetLanguageId(), out passwordFormat))
            {
                PasswordUpdate pwd = new PasswordUpdate(mytdmUser, passwordFormat);
                // Cancelling logs out the MyIxvanor session before returning Cancel, so the next
                // run starts at the login dialog.
                if (pwd.ShowDialog() == DialogResult.Cancel)
                {
                    // Response
                    MyIxvanorUser.LogoutMyIxvanorSession();

                    return Result.Cancel;
                }
                // update password
                password = mytdmUser.Password;
            }

            string email = mytdmUser.Email;

            // Check valid country
            string countryResponse;
            // A false return is reported as a connection error; countryResponse is only parsed
            // when the call succeeds.
            if (!IxsaRexApi.AllowedCountry(mytdmUser, out countryResponse))
            {
                // Error
                DialogResult dr= MessageBox.Show(Localize.sConnection_error_please_check_your_internet_connection_and_try_again_If_the_error_persist_please_contact_support, Localize.AplicationTitle, MessageBoxButtons.OK);
                return Rhino.Commands.Result.Failure;
            }

            Response<AllowedCountryData> responseAllowed = Response<AllowedCountryData>.ProcessResponse(countryResponse);
            // A parsed response whose Data.Permitted is false ends the command with a country
            // message.
            if (!responseAllowed.Data.Permitted)
            {
                DialogResult dr = MessageBox.Show(Localize.sThis_service_is_not_currently_available_in_your_country_, Localize.AplicationTitle, MessageBoxButtons.OK);
                return Rhino.Commands.Result.Failure;
            }

            // Si hay login guardado en el registry obtenemos el login e indicamos que se guarde en el registry
            string login = IxsaRex.BelronixUser.GetRegistryUsername();

            // Check password loaded
            if (string.IsNullOrEmpty(password))
            {
                // If the session password is empty, falls back to the one held by the IxsaRex
                // session.
                password = IxsaRex.BelronixUser.GetMySessionPassword();
            }

            // Mostrar formulario de login.
            IxsaRexLoginForm loginForm = new IxsaRexLoginForm(mytdmUser);
            // The form is prefilled with the registry login, the MyIxvanor email and the password,
            // then DoLogin is called with the same email and password.
            loginForm.SetBelronixLoginId(login);
            loginForm.SetMyLoginId(email);
            loginForm.SetMyPassword(password);
            loginForm.DoLogin(true, email, password);

            // Success is returned once DoLogin has been called; the result does not reflect the
            // outcome of that login.
            return Result.Success;
        }
    }
}
