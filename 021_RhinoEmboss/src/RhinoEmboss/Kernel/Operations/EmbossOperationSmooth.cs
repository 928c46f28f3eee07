/*
 * Smoothing brush that records each stroke position and radius as a SmoothAction in Steps.
 * Strength and StepFactor are stored settings, and Duplicate returns null.
 */
using System.Collections.Generic;
using System.Drawing;
using Rhino.Geometry;

namespace RhinoEmboss.Kernel.Operations
{
	public class EmbossOperationSmooth : EmbossOperationMouse
	{
		public List<SmoothAction> Steps;

		private int _strength;

		private int _stepFactor;

		public EmbossOperationSmooth()
		{
			Strength = 1;
			Size = 2;
			StepFactor = 5;
			// Size is set before this call, which relies on it.
			ScaleCircle();
			NeedToBeCalculate = false;
		}

		public int Strength
		{
			get
			{
				return _strength;
			}
			set
			{
				_strength = value;
			}
		}

		public int StepFactor
		{
			get
			{
				return _stepFactor;
			}
			set
			{
				_stepFactor = value;
			}
		}

		public override EmbossOperation Duplicate()
		{
			return null;
		}

		/// <summary>
		/// Steps stays null until the first step is saved. Each call appends, so the steps keep
		/// stroke order.
		/// </summary>
		public void SaveStep(Point3d refPoint, float sizeMid)
		{
			if (Steps == null)
			{
				Steps = new List<SmoothAction>();
			}

			Steps.Add(new SmoothAction
			{
				Origin = refPoint,
				SizeMid = sizeMid
			});
		}
	}

	/// <summary>
	/// One recorded smoothing step: a world point and the half-size used there.
	/// </summary>
	public class SmoothAction
	{
		private Point3d _origin;

		private float _sizeMid;

		public SmoothAction()
		{
		}

		public Point3d Origin
		{
			get
			{
				return _origin;
			}
			set
			{
				_origin = value;
			}
		}

		public float SizeMid
		{
			get
			{
				return _sizeMid;
			}
			set
			{
				_sizeMid = value;
			}
		}
	}
}
