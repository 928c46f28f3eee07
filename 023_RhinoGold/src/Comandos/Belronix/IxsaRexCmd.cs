/*
 * Runs a Rhino command that checks the licence session, the visible scene and the saved file path
 * in that order, then asks a web API whether the user's country is permitted. Each failed check
 * prints or shows a message and returns Failure. If all checks pass, the command starts
 * SendToManufacturingAsync and returns Success without waiting for it. That method reuses the
 * _user field, fills the current session agent from a login response and a user-information
 * response, and then opens the login form whether or not those lookups succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Newtonsoft.Json;
using IxsaRex;
using EvroTra;
using EvroTra.MyIxvanor;
using EvroTra.Web.ApiResponses;
using EvroTra.Web.WebApi;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using RGLocalization;
using Rhino.Display;
using Rhino.Geometry.Collections;
using RhinoGold.Comandos.Utilidades.Ayuda;
using IXVANOR.NetUtils.Api;
using IXVANOR.User;
using IXVANOR.Model;
using EvroTra.General.Printer;
using IXVANOR.General;

namespace RhinoGold.Comandos.Belronix
{
    /// <summary>
    /// Fixed GUID that identifies this command to Rhino across sessions.
    /// </summary>
    [System.Runtime.InteropServices.Guid("686ed581-f02a-4b4b-8d8f-7e4da151d7fc")]
    public class IxsaRexCmd : Command
    {
        /// <summary>
        /// The static instance of this command
        /// </summary>
        public static IxsaRexCmd Instance { get; private set; }

        /// <summary>
        /// Created on the first run and kept, but its email and token are overwritten on every call
        /// to SendToManufacturingAsync.
        /// </summary>
        private User _user;

        /// <summary>
        /// The command constructor
        /// </summary>
        public IxsaRexCmd()
        {
            // Remember the instance
            Instance = this;
        }
    
        ///<summary>The command name</summary>
        public override string EnglishName => Common.comBelronixCamServices;

        public override string LocalName => Localize.comBelronixCamServices;

        /// <summary>
        /// Perform the command
        /// </summary>
        /// <param name="doc">The Rhino document</param>
        /// <param name="mode">The command run mode</param>
        /// <returns>The command result</returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Checked first, so no web request is made without an open session.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsMyIxvanorSessionOpen())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            // Hidden objects are excluded, so a scene that holds only hidden objects is treated as
            // empty below.
            IEnumerable<RhinoObject> objectList = RhinoDoc.ActiveDoc.Objects.GetObjectList(new ObjectEnumeratorSettings
            {
                HiddenObjects = false,
                ObjectTypeFilter = ObjectType.AnyObject
            });

            List<RhinoObject> sceneObjects = objectList.ToList();

            if (sceneObjects.Count == 0)
            {
                RhinoApp.WriteLine(Localize.sThere_are_no_objects_in_the_scene_please_add_objects_to_the_scene_);
                return Result.Failure;
            }

            // An empty path means the document has never been saved to disk.
            if (String.IsNullOrEmpty(RhinoDoc.ActiveDoc.Path))
            {
                DialogResult m = MessageBox.Show(Localize.sPlease_save_file_before_submit_);
                return Result.Failure;
            }

            string sessionToken = RhinoGoldPlugIn.ThePlugin.LicenseManager.User.Token;
            string email = RhinoGoldPlugIn.ThePlugin.LicenseManager.User.Email;

            // Sets the username from the licence email before the country check runs.
            BelronixUser.SetMySessionUsername(email);

            // A false return is reported as a connection error, which is kept apart from a reply
            // that says the country is not permitted.
            if (!IxsaRexApi.AllowedCountry(sessionToken, out var jsonAllowedCountry))
            {
                DialogResult m = MessageBox.Show(Localize.sConnection_error_please_check_your_internet_connection_and_try_again_If_the_error_persist_please_contact_support, Localize.AplicationTitle, MessageBoxButtons.OK);
                return Result.Failure;
            }

            var respuesta = Response<AllowedCountryData>.ProcessResponse(jsonAllowedCountry);

            var permitido = respuesta.Data.Permitted;

            if (!permitido)
            {
                var uc = new NotPermittedCountry();
                uc.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));

                return Result.Failure;
            }

            // Not awaited, so Success here means only that the checks passed, not that the upload
            // flow finished.
            SendToManufacturingAsync(email, sessionToken);

            return Result.Success;
        }

        async void SendToManufacturingAsync(string email, string sessionToken)
        {
            if (_user == null)
                _user = new User();
            _user.Email = email;
            // The password is left empty, and the session token is what identifies the user.
            _user.Password = string.Empty;
            _user.Token = sessionToken;

            var task = IxsaRexApi.LoadNotificationChat(_user);

            ResponseParser < DataLoginResponse > responseLogin = await task;
            // Fetched whether or not the login call succeeded, because the form below needs an
            // agent either way.
            var agentRhino = MyIxvanorUser.GetMyIxvanorSession();

            // If either response fails, the agent keeps whatever values it already had.
            if(responseLogin.Result is ResponseResults.Success)
            { 
                var responseUser = await UserApi.UserInformation(responseLogin.Data.User);

                if (responseUser.Result is ResponseResults.Success)
                {
                    agentRhino.FirstName = responseUser.Data.Info.FirstName;
                    agentRhino.LastName = responseUser.Data.Info.LastName;
                    agentRhino.Email = responseLogin.Data.User.Email;
                    agentRhino.CompanyName = responseUser.Data.Info.CompanyName;
                    agentRhino.Phone = responseUser.Data.Info.PhoneNumber;

                    agentRhino.Adress.City = responseUser.Data.Info.City;
                    agentRhino.Adress.CountryCode = responseUser.Data.Info.CountryCode;
                    // The street is taken from the response field named Adress.
                    agentRhino.Adress.Street = responseUser.Data.Info.Adress;
                    agentRhino.Adress.Province = responseUser.Data.Info.Province;
                    agentRhino.Adress.PostCode = responseUser.Data.Info.PostCode;
                }
            }

            // Built from the agent in whatever state the lookups above left it.
            var form = new IxsaRexLoginForm(agentRhino);
            form.SignIn();
        }
    }
}
