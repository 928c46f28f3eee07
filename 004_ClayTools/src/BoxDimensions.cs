/*
 * Holds eight mutable size values for a box-like shape, with a constructor that fills fixed
 * defaults and one that copies another instance.
 */
using Rhino.Geometry;

namespace ClayTools
{
	internal class BoxDimensions
	{
		private double _bottomThicknes;
		private double _sideThickness;
		private double _topHeigh;
		private double _topWidth;
		private double _botBreadth;
		private double _topBreadth;
		private double _topLenght;
		private double _radius;

		/// <summary>
		/// Defaults go through the property setters, so any check later added to a setter also
		/// covers a fresh instance.
		/// </summary>
		public BoxDimensions()
		{
			BottomThicknes = 1;
			SideThickness = 2;
			TopHeigh = 10;
			TopLenght = 3;
			TopWidth = 12;
			Radius = 16;
			Topbreadth = 5;
			Botbreadth = 5;
		}

		/// <summary>
		/// Copies all eight values one by one; since they are doubles, later changes to either
		/// instance do not affect the other.
		/// </summary>
		public BoxDimensions(BoxDimensions parameters)
		{
			BottomThicknes = parameters.BottomThicknes;
			SideThickness = parameters.SideThickness;
			TopHeigh = parameters.TopHeigh;
			TopLenght = parameters.TopLenght;
			TopWidth = parameters.TopWidth;
			Radius = parameters.Radius;
			Topbreadth = parameters.Topbreadth;
			Botbreadth = parameters.Botbreadth;
		}

		public double BottomThicknes {
			get { return _bottomThicknes; }
			set { _bottomThicknes = value; }
		}

		public double SideThickness {
			get { return _sideThickness; }
			set { _sideThickness = value; }
		}

		public double TopHeigh {
			get { return _topHeigh; }
			set { _topHeigh = value; }
		}

		public double TopWidth {
			get { return _topWidth; }
			set { _topWidth = value; }
		}

		public double Topbreadth {
			get { return _topBreadth; }
			set { _topBreadth = value; }
		}

		public double Botbreadth {
			get { return _botBreadth; }
			set { _botBreadth = value; }
		}

		public double TopLenght {
			get { return _topLenght; }
			set { _topLenght = value; }
		}

		public double Radius {
			get { return _radius; }
			set { _radius = value; }
		}
	}
}
