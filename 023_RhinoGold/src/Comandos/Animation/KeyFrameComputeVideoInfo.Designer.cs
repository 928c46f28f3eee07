using System.Windows.Forms;

namespace RhinoGold.Comandos.Animation
{
	public class KeyFrameComputeVideoInfo
	{
		#region Private members

		int _initialTick;
		bool _isRecover;

		#endregion

		#region Constructor

		public KeyFrameComputeVideoInfo( )
		{
		}

		#endregion

		#region Public members

		/// <summary>
		///	Defines the First Frame to compute
		/// </summary>
		public int InitialTick
		{
			get { return _initialTick; }
			set { _initialTick = value; }
		}

		/// <summary>
		/// Defines if its a regular computing or a recover
		/// </summary>
		public bool IsRecover
		{
			get { return _isRecover; }
			set { _isRecover = value; }
		}

		#endregion
	}
}
