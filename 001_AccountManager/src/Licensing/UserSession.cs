/*
 * Keeps one product's license state together with a signed-in user whose email, token and profile
 * are kept through Register calls keyed by StringTable entries. The constructor loads any stored
 * user, then builds a LicenseManager for the product and refreshes its status. A login sends
 * CurrentUser through IxvanorLogin.Login. When the result equals StringTable entry 130, the
 * returned token and profile are stored and matching product licenses are activated. Every key,
 * whether validated or activated, passes through NormalizeLicenseKey first.
 */
namespace Licensing {
	using System;
	using System.Threading.Tasks;
	using IXVANOR;
	using IXVANOR.NetUtils.Api;
	using IXVANOR.User;

	internal class UserSession {
		internal delegate void VoidCallback();
		internal delegate void LoginCallback( ResponseParser<DataLoginResponse> response );
		internal User CurrentUser;
		internal UserInfo CurrentUserInfo;
		const string EmailKey = "email";
		const string TokenKey = "tk";
		const string FirstNameKey = "userInfo-FirstName";
		const string LastNameKey = "userInfo-LastName";
		const string CompanyNameKey = "userInfo-CompanyName";
		readonly LicenseManager licenseManager;
		readonly ProductInfo productInfo;
		/// <summary>
		/// EnsureUserLoaded runs before the license fields are assigned, which works because it
		/// reads only stored user values.
		/// </summary>
		internal UserSession( ProductInfo product ) {
			EnsureUserLoaded();
			productInfo = new ProductInfo( product );
			licenseManager = new LicenseManager( product );
			string status = licenseManager.RefreshLicenseStatus();
		}

		/// <summary>
		/// The checks run in order and the first true one wins, so a manager with basic features
		/// reports Connected even if it is also time limited.
		/// </summary>
		internal License LicenseState {
			get {
				if( licenseManager.HasBasicFeatures() ) return License.Connected;
				if( licenseManager.HasStandardFeatures() ) return License.Disconnected;
				if( licenseManager.IsTimeLimited() ) return License.Valid;
				return License.Expired;
			}
		}

		/// <summary>
		/// Returns the day count from GetDaysLeft.
		/// </summary>
		internal int GetLicenseCount() {
			return licenseManager.GetDaysLeft();
		}

		internal void StoreCredentials( string name, string email, string key ) {
			licenseManager.RegisterLicense( name, email, key );
		}

		internal async Task ActivateProductAsync() {
			await ActivateLicenseAsync( productInfo.RegistryName );
		}

		internal bool TryValidateProductLicense( out string response ) {
			return TryValidateLicenseKey( productInfo.RegistryName, out response );
		}

		/// <summary>
		/// A separate LicenseManager is used, so the session's own key and state stay untouched.
		/// The result is true only when the key is time limited and its State is Valid.
		/// </summary>
		internal bool TryValidateLicenseKey( string licenseKey, out string response ) {
			var manager = new LicenseManager( productInfo );
			manager.SetLicenseKey( NormalizeLicenseKey( licenseKey ) );
			response = manager.ToString();
			if( manager.IsTimeLimited() ) return ( manager.State == Licensing.LicenseState.Valid );
			return false;
		}

		internal bool IsLicenseValid() {
			if( licenseManager == null ) return false;
			return licenseManager.IsLicensed();
		}

		internal LicenseState GetLicenseStatus() {
			return licenseManager.State;
		}

		/// <summary>
		/// The token is cleared so that this login relies on email and password. The response is
		/// saved before licenses are applied because activation passes CurrentUser, which needs the
		/// new token.
		/// </summary>
		internal async Task<ResponseParser<DataLoginResponse>> LoginAsync( string email, string password, LoginCallback callback ) {
			if( CurrentUser == null ) CurrentUser = new User();
			CurrentUser.Email = email;
			CurrentUser.Password = password;
			CurrentUser.Token = "";
			var loginResponse = await IxvanorLogin.Login( CurrentUser, 3 );
			SaveLoginResponse( loginResponse );
			await ApplyLicensesAsync( loginResponse );
			callback?.Invoke( loginResponse );
			return loginResponse;
		}

		/// <summary>
		/// Uses CurrentUser exactly as it was loaded and never calls SaveLoginResponse, so the
		/// stored token and profile are left as they were.
		/// </summary>
		internal async Task<ResponseParser<DataLoginResponse>> LoginSavedUserAsync( LoginCallback callback ) {
			var loginResponse = await IxvanorLogin.Login( CurrentUser, 3 );
			await ApplyLicensesAsync( loginResponse );
			callback?.Invoke( loginResponse );
			return loginResponse;
		}

		/// <summary>
		/// Replaces the user with empty objects, removes the stored entries, then returns whatever
		/// DeactivateLicense reports.
		/// </summary>
		internal bool TryRestoreSession( out string response ) {
			CurrentUser = new User();
			CurrentUserInfo = new UserInfo();
			ClearStoredUser();
			return licenseManager.DeactivateLicense( out response );
		}

		/// <summary>
		/// Loads only the parts that are still null, whereas IsUserValid always reloads both.
		/// </summary>
		internal void EnsureUserLoaded() {
			if( CurrentUser == null ) LoadUser();
			if( CurrentUserInfo == null ) LoadUserInfo();
		}

		internal bool IsUserValid() {
			LoadUser();
			LoadUserInfo();
			return CurrentUser.IsValid();
		}

		/// <summary>
		/// Setting the key and activating run together on the thread pool, in that order.
		/// </summary>
		internal async Task ActivateLicenseAsync( string licenseKey ) {
			await Task.Run( () => {
				licenseManager.SetLicenseKey( NormalizeLicenseKey( licenseKey ) );
				licenseManager.ActivateLicense( CurrentUser );
			} );
		}

		/// <summary>
		/// Removes the same five entries that SaveUser and SaveUserInfo write.
		/// </summary>
		void ClearStoredUser() {
			bool emailRemoved = Register.RemoveOnCU( "", StringTable.Get( 1 ) );
			bool tokenRemoved = Register.RemoveOnCU( "", StringTable.Get( 12 ) ); 
			bool firstNameRemoved = Register.RemoveOnCU( "", StringTable.Get( 17 ) ); 
			bool lastNameRemoved = Register.RemoveOnCU( "", StringTable.Get( 54 ) );
			bool companyNameRemoved = Register.RemoveOnCU( "", StringTable.Get( 89 ) );
		}

		void LoadUserInfo() {
			CurrentUserInfo = new UserInfo {
				FirstName = Register.LoadOnCU( "", StringTable.Get( 17 ) ),
				LastName = Register.LoadOnCU( "", StringTable.Get( 54 ) ),
				CompanyName = Register.LoadOnCU( "", StringTable.Get( 89 ) )
			};
		}

		void SaveUser() {
			bool emailSaved = Register.SaveOnCU( "", StringTable.Get( 1 ), CurrentUser.Email );
			bool tokenSaved = Register.SaveOnCU( "", StringTable.Get( 12 ), CurrentUser.Token );
			SaveUserInfo();
		}

		/// <summary>
		/// Acts only on the success result. CurrentUser must already exist here, which LoginAsync
		/// guarantees.
		/// </summary>
		void SaveLoginResponse( ResponseParser<DataLoginResponse> response ) {
			if( response.Result == StringTable.Get( 130 ) ) {
				var data = response.Data;
				CurrentUser.Token = data.User.Token;
				CurrentUserInfo = new UserInfo();
				CurrentUserInfo = data.Info;
				SaveUser();
			}
		}

		/// <summary>
		/// Does nothing if the session is already licensed. Otherwise it tries each entry whose
		/// name and version match the product and stops at the first one that leaves the manager
		/// licensed. When that name contains entry 5003, its ArionLicense is also written to a
		/// settings file.
		/// </summary>
		async Task ApplyLicensesAsync( ResponseParser<DataLoginResponse> response ) {
			if( response.Result == StringTable.Get( 130 ) ) {
				if( licenseManager.IsLicensed() ) return;
				foreach( var product in response.Data.LicInfo )
					if( product.Name == productInfo.ProductTitle && product.VersionString == productInfo.ProductDescription ) {
						await ActivateLicenseAsync( product.LicInfo );
						if( licenseManager.IsLicensed() ) {
							if( product.Name.Contains( StringTable.Get( 5003 ) ) ) {
								string writeResult;
								bool written = SettingsFileWriter.WriteSettingsFile( product.ArionLicense, out writeResult );
							}
							break;
						}
					}
			}
		}

		/// <summary>
		/// Upper-cases the key and strips three StringTable substrings. It then drops a
		/// four-character prefix equal to entry 144 or 153, so a ten-character key with such a
		/// prefix shrinks to six characters. Keys shorter than four characters are compared whole.
		/// </summary>
		string NormalizeLicenseKey( string key ) {
			key = key.ToUpper();
			key = key.Replace( StringTable.Get( 135 ), "" );
			key = key.Replace( StringTable.Get( 138 ), "" );
			key = key.Replace( StringTable.Get( 141 ), "" );
			string prefix = key.Length >= 4 ? key.Substring( 0, 4 ) : key;
			if( prefix == StringTable.Get( 144 ) || prefix == StringTable.Get( 153 ) ) key = key.Substring( 4, key.Length - 4 );
			return key;
		}

		/// <summary>
		/// Builds a fresh User from the stored email and token only, so no password is restored.
		/// </summary>
		void LoadUser() {
			CurrentUser = new User {
				Email = Register.LoadOnCU( "", StringTable.Get( 1 ) ),
				Token = Register.LoadOnCU( "", StringTable.Get( 12 ) )
			};
		}

		void SaveUserInfo() {
			bool firstNameSaved = Register.SaveOnCU( "", StringTable.Get( 17 ), CurrentUserInfo.FirstName );
			bool lastNameSaved = Register.SaveOnCU( "", StringTable.Get( 54 ), CurrentUserInfo.LastName );
			bool companyNameSaved = Register.SaveOnCU( "", StringTable.Get( 89 ), CurrentUserInfo.CompanyName );
		}
	}
}
