// Stand-in for RhinoCommon's Rhino.Geometry.Interval: a numeric domain [T0, T1].
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Interval : IEquatable<Interval>
    {
        double _t0, _t1;

        public Interval(double t0, double t1) { _t0 = t0; _t1 = t1; }
        public Interval(Interval other) : this(other.T0, other.T1) { }

        public double T0 { get { return _t0; } set { _t0 = value; } }
        public double T1 { get { return _t1; } set { _t1 = value; } }
        public double this[int index]
        {
            get { return index == 0 ? _t0 : index == 1 ? _t1 : throw new IndexOutOfRangeException(); }
            set { if (index == 0) _t0 = value; else if (index == 1) _t1 = value; else throw new IndexOutOfRangeException(); }
        }

        public double Min => Math.Min(_t0, _t1);
        public double Max => Math.Max(_t0, _t1);
        public double Mid => (_t0 + _t1) / 2;
        public double Length => _t1 - _t0;
        public bool IsValid => RhinoMath.IsValidDouble(_t0) && RhinoMath.IsValidDouble(_t1);
        public bool IsIncreasing => IsValid && _t0 < _t1;
        public bool IsDecreasing => IsValid && _t0 > _t1;
        public bool IsSingleton => IsValid && _t0 == _t1;

        public double ParameterAt(double normalizedParameter) => _t0 + normalizedParameter * (_t1 - _t0);
        public Interval NormalizedIntervalAt(Interval intervalParameter) => new Interval(NormalizedParameterAt(intervalParameter.T0), NormalizedParameterAt(intervalParameter.T1));
        public double NormalizedParameterAt(double intervalParameter) => _t1 == _t0 ? 0 : (intervalParameter - _t0) / (_t1 - _t0);
        public void Swap() { var t = _t0; _t0 = _t1; _t1 = t; }
        public void MakeIncreasing() { if (_t0 > _t1) Swap(); }

        public static Interval operator +(Interval a, double t) => new Interval(a._t0 + t, a._t1 + t);
        public static Interval operator -(Interval a, double t) => new Interval(a._t0 - t, a._t1 - t);
        public static bool operator ==(Interval a, Interval b) => a._t0 == b._t0 && a._t1 == b._t1;
        public static bool operator !=(Interval a, Interval b) => !(a == b);

        public bool Equals(Interval other) => this == other;
        public override bool Equals(object obj) => obj is Interval && this == (Interval)obj;
        public override int GetHashCode() => _t0.GetHashCode() ^ (_t1.GetHashCode() * 397);
        public override string ToString() => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", _t0, _t1);
    
        /// <summary>Negates and swaps the ends: [a, b] becomes [-b, -a].</summary>
        public void Reverse()
        {
            var t0 = _t0;
            _t0 = -_t1;
            _t1 = -t0;
        }
}
}
