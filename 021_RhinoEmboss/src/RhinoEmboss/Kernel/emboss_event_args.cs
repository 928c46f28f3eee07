/*
 * Event argument types that carry a process's state to the embossing dialog: a new Z value, info
 * text, progress values, completion with a close flag and result, and the end of a geometry
 * calculation with a cancel flag. Apart from the last type, every value is a readonly field set
 * once in the constructor.
 */
using System;

namespace RhinoEmboss.Kernel
{
	public class ProjectZchangedEventArgs : EventArgs
	{
		public readonly float Z;

		public ProjectZchangedEventArgs(float z)
		{
			Z = z;
		}
	}

	/// <summary>
	/// EventArgs used to update text information in embossing Dialog
	/// </summary>
	public class ProjectInfoTextEventArgs : EventArgs
	{
		public readonly string InfoText;

		public ProjectInfoTextEventArgs(string infoText)
		{
			InfoText = infoText;
		}
	}

	/// <summary>
	/// EventArgs used when the process is finished so Dialog can close afterwards
	/// </summary>
	public class ProjectFinishEventArgs : EventArgs
	{
		public readonly bool CloseDialog;
		/// <summary>
		/// The result is untyped, so handlers must cast it to the expected type.
		/// </summary>
		public readonly object Object;

		public ProjectFinishEventArgs(bool closeDialog, object obj)
		{
			CloseDialog = closeDialog;
			Object = obj;
		}
	}

	/// <summary>
	/// EventArgs used when the process has to update progressBar
	/// </summary>
	public class ProjectProgressEventArgs : EventArgs
	{
		public readonly int? CurrentValue;
		/// <summary>
		/// Increment defaults to false when the constructor's last argument is omitted.
		/// </summary>
		public readonly bool Increment;
		public readonly int? MaxValue;
		public readonly string TimeLeft;

		public ProjectProgressEventArgs(string timeLeft, int? currentValue, int? maxValue, bool increment = false)
		{
			CurrentValue = currentValue;
			MaxValue = maxValue;
			Increment = increment;
			TimeLeft = timeLeft;
		}
	}
	public class CalculateGeomteryFinish : EventArgs
	{
		/// <summary>
		/// Unlike the other fields, this public field is not readonly and can be changed after
		/// construction.
		/// </summary>
		public bool CanceledByUser;
		public CalculateGeomteryFinish(bool canceledByUser) { CanceledByUser = canceledByUser; }
	}
	}
