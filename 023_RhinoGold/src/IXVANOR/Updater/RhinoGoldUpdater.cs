using System;
using System.Reflection;
using System.Threading.Tasks;
using IXVANOR;
using IXVANOR.NetUtils.Api;
using IXVANOR.Updater;
using IXVANOR.Product;
using IXVANOR.UI;
using RGLocalization;
using System.Collections.Generic;
using Rhino.PlugIns;
using Rhino;
using RhinoGold;

namespace RhinoGold.IXVANOR.Updater 
{ 
	public class RhinoGoldUpdater
	{

		#region Public methods

		/// <summary>
		/// Check updates for RhinoGold IXVANOR plugin
		/// </summary>
		/// <param name="product">The product that contains the data to obtain the update.
		///  If null, the name and version of the plug-in assembly are used.</param>
		/// <returns>Task returning the new version in a dotted format as key and the URL to download it as value.
		/// If no new version is available, both are empty.</returns>
		public static async Task<KeyValuePair<string,string>> CheckUpdates(IxvanorProduct product = null)
		{
			try
			{
				if (product == null)
				{
					// Without a product, the plug-in assembly's name and version identify what to
					// check.
					var version = RhinoGoldPlugIn.ThePlugin.Assembly.GetName().Version.ToString();
					var name = RhinoGoldPlugIn.ThePlugin.Assembly.GetName().Name;
					product = new IxvanorProduct(name, version);
				}
				var response = await IxvanorUpdater.CheckUpdates(product: product);
				return ShowCheckUpdateResult(response);

			}
			catch (Exception e)
			{
				// Any failure, including a failed request, is reported as a server connection
				// problem and gives a default pair whose key and value are null, not empty.
				Rhino.RhinoApp.WriteLine(Localize.AplicationTitle + ":\n" + Localize.sIs_not_possible_to_connect_to_IXVANOR_Server);
				return new KeyValuePair<string, string>();
			}

		}

		/// <summary>
		/// Dialog to know if the new version RhinoGold is available 
		/// </summary>
		/// <param name="newVersionDescription">Description for the new version</param>
		/// <param name="link">Link to download the new version</param>
		public static void ShowUpdateDialog(string newVersionDescription, string link)
		{
			AlertCustom a_custom = new AlertCustom(newVersionDescription, link);
			a_custom.Show(false);
		}
		#endregion

		#region Get Files
		private static KeyValuePair<string,string> ShowCheckUpdateResult(ResponseParser<DataUpdaterResponse> response)
		{
			try
			{
				var responseSerializer = response;

				if (responseSerializer.Result == "success")
				{
					if (responseSerializer.Data.NewVersionAvailable)
					{
						string bestVersion = responseSerializer.Data.Product.Version.ToString();
						int lengthVersion = bestVersion.Length;
						int position = 1;
						for (int i = 1; i < lengthVersion; i++)
						{
							bestVersion = bestVersion.Insert(position, ".");
							position += 2;
						}

						return new KeyValuePair<string, string>(bestVersion, responseSerializer.Data.Url);
					}
					else
					{
						Rhino.RhinoApp.WriteLine(Localize.AplicationTitle + ":\n"
							+ Localize.sLastest_version_installed);
					}
				}
				else if (responseSerializer.Error.Code == "501")
				{
					Rhino.RhinoApp.WriteLine(Localize.AplicationTitle + ":\n" + Localize.sCurrent_version_not_found);
				}
				else
				{
					Rhino.RhinoApp.WriteLine(Localize.AplicationTitle + ":\n" + Localize.sInvalid_format_recived);
				}

				// Empty key and value tell the caller that no update is offered, whatever message
				// was written.
				return new KeyValuePair<string, string>(string.Empty, string.Empty); 

			}
			catch (Exception e)
			{
				Rhino.RhinoApp.WriteLine(Localize.AplicationTitle + ":\n" + Localize.sIs_not_possible_to_connect_to_IXVANOR_Server);
				return new KeyValuePair<string, string>(string.Empty, string.Empty);
			}
		}

		#endregion
	}
}
