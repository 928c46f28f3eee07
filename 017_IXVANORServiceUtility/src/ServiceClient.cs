/*
 * Wraps the generated WCF client for update checks and command analytics. Each public call
 * rebuilds the client through CreateServiceClient, which sets _serviceClient to null if opening
 * fails, so callers check for null and the Opened state before using it. CheckUpdates stores its
 * response in _update. OnShutdown later reads that response to offer the downloaded installer,
 * then sends the log named by _logFile, but only while analytics are active.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.Diagnostics;

using System.Windows.Forms;

using System.ServiceModel;

using IXVANOR;
using IXVANOR.Analytics;
using IXVANOR.Product;
	
namespace IXVANORServiceUtility
{
	public class ServiceClient
	{
		/// <summary>
		/// These are static, so each new ServiceClient replaces the product and analytics that all
		/// instances see.
		/// </summary>
		public static IxvanorProduct Product;
		public static IxvanorAnalytics	Analytics;

		private readonly string			_logFile; 
		
		private bool					_analyticsActive;

		private IxvanorServiceReference.ixvanorServiceClient _serviceClient;
		private IxvanorServiceReference.CheckUpdatesResponse _update;

		public ServiceClient(IxvanorProduct product, IXVANOR.License lic, string skin, bool analyticsActive)
		{
			_analyticsActive= analyticsActive;
			
			CreateServiceClient();

			Product = product;
			Analytics = new IxvanorAnalytics(Product, lic, skin);
			
			// This is only a random file name with a .log extension and no directory; it stays
			// fixed for the instance, so every command and the final send use the same log.
			_logFile = Path.ChangeExtension(Path.GetRandomFileName(), "log");

			// This placeholder holds false and an empty path, so OnShutdown and InstallNewVersion
			// can read _update before any update check has run.
			_update = new IxvanorServiceReference.CheckUpdatesResponse(false, string.Empty, null);
		}
		
		private void CreateServiceClient()
		{		
			// Close lets a call still in flight (an awaited update check) finish; Abort only what cannot close.
			if(_serviceClient != null && _serviceClient.State != System.ServiceModel.CommunicationState.Closed)
			{
				try
				{
					_serviceClient.Close();
				}
				catch(Exception)
				{
					_serviceClient.Abort();
				}
			}
			
			WSHttpBinding myBinding = new WSHttpBinding();
			
			EndpointAddress myEndpoint= new EndpointAddress("http://localhost:8000/IxvanorService/service");
			
			_serviceClient= new IxvanorServiceReference.ixvanorServiceClient(myBinding, myEndpoint);

			try
			{
				// Open is tried only on a newly created client, and any failure leaves
				// _serviceClient null.
				if(_serviceClient.State == System.ServiceModel.CommunicationState.Created)
				{
					_serviceClient.Open();
				}
			}
			catch(EndpointNotFoundException eEndpoint)
			{
				_serviceClient= null;
			}
			catch(Exception eClient)
			{
				_serviceClient= null;
			}
		}

		public async Task<Tuple<bool, IxvanorProduct>> CheckUpdates()
		{
			CreateServiceClient();
			
			if(_serviceClient != null && _serviceClient.State == System.ServiceModel.CommunicationState.Opened)
			{
				try
				{
					var request= new IxvanorServiceReference.CheckUpdatesRequest(Product);
					var results= await _serviceClient.CheckUpdatesAsync(request);
					
					_update= results;
					
					_serviceClient.Close();
					
					return new Tuple<bool,IxvanorProduct>(_update.CheckUpdatesResult, _update.outProduct);
				}
				catch(FaultException eFault)
				{
					// A fault from the service gives (false, null), the same result as when no
					// channel could be opened.
					return new Tuple<bool,IxvanorProduct>(false, null);
				}		
			}			
			
			return new Tuple<bool,IxvanorProduct>(false, null);
		}
		
		public void Addcommand(string command)
		{
			CreateServiceClient();
			
			if(_analyticsActive == true && _serviceClient != null && _serviceClient.State == System.ServiceModel.CommunicationState.Opened)
			{
				try
				{
					// The command goes into the shared analytics list before the call, so it stays
					// there even if the call faults.
					Analytics.ListCommands.Add(command);

					_serviceClient.AddCommandToLogAsync(_logFile, Analytics);
						
					_serviceClient.Close();					
				}
				catch(FaultException eFault)
				{
				}
			}		
		}
		
		public async void OnShutdown()
		{
			// Installation is offered only if an earlier CheckUpdates stored a true result; the
			// placeholder skips it.
			if(_update.CheckUpdatesResult == true)
			{		
				InstallNewVersion();
			}
			
			CreateServiceClient();
			
			if(_analyticsActive == true && _serviceClient != null && _serviceClient.State == System.ServiceModel.CommunicationState.Opened)
			{
				try
				{
					await _serviceClient.SendLogAsync(_logFile);
					
					_serviceClient.Close();
				}
				catch(FaultException eFault)
				{
				}
			}		
		}
		
		public void SetAnalytics(bool analytics)
		{
			_analyticsActive= analytics;
		}
		
		private bool InstallNewVersion()
		{	
			// An empty path from the placeholder, or a file that no longer exists, shows no
			// prompt.
			if(_update.path != string.Empty && File.Exists(_update.path))
			{
				string message = string.Format("A new version of {0} downloaded ({0}{1}). Do you want to install it now?", Product.Name, _update.outProduct.Version);
			
				string caption= string.Format("New version {0}", Product.Name);
				
				var buttons= MessageBoxButtons.YesNo;
			
				if(MessageBox.Show(null, message, caption, buttons) == DialogResult.Yes)
				{				
					ProcessStart(_update.path);
				}
			}
			
			return false;
		}
		
		private void ProcessStart(string pathToExe)
		{
			try
			{
				// Errors from launching a missing or unstartable file are swallowed.
				Process.Start(pathToExe); 
			}
			catch (Win32Exception myException)
			{
			}
			catch (ObjectDisposedException myException)
			{
			}
			catch (System.IO.FileNotFoundException myException)
			{
			}
		}
	}
}
