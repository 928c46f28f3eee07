/*
 * Converts between shoe sizes and lengths in millimetres, and derives per-axis scale amounts for
 * resizing. A size is a string such as "7 1/2" in lists and input, and a double such as 7.5 in
 * arithmetic; SizeDoubleFromString and SizeDoubleToString translate between the two.
 * ScaleFactor.SizeStep chooses a grid of whole, half or quarter sizes. GetFactors turns the
 * difference between two sizes into X, Y and Z amounts from one Factors row, and the public
 * methods build ScaleFactor or Cancellations results from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvroTra.RhinoShoe
{
    public class Factors
    {
        public string Name;
        /// <summary>
        /// Millimetres per whole size along X. GetSize uses it to turn a length difference into
        /// sizes, and GetFactors multiplies a size difference by it, as it does with FactorY and
        /// FactorZ.
        /// </summary>
        public double FactorX;
        public double FactorY;
        public double FactorZ;

        /// <summary>
        /// Length in millimetres of DefaultSize; GetSize measures every other length from this
        /// anchor.
        /// </summary>
        public double DefaultSizeMilimeters;

        /// <summary>
        /// Inclusive size range listed by GenerateSizesString.
        /// </summary>
        public int MinSize;
        public int MaxSize;
        public int DefaultSize;

        public Factors()
        {
        }

        #region [Copy constructor]
        /// <summary>
        /// Copies all eight fields, so the copy can be edited on its own.
        /// </summary>
        public Factors(Factors factor)
        {
            Name = factor.Name;
            FactorX = factor.FactorX;
            FactorY = factor.FactorY;
            FactorZ = factor.FactorZ;
            DefaultSize = factor.DefaultSize;
            DefaultSizeMilimeters = factor.DefaultSizeMilimeters;
            MinSize = factor.MinSize;
            MaxSize = factor.MaxSize;
        }
        #endregion [Copy constructor]

    /// <summary>
    /// Lists every size from MinSize to MaxSize inclusive, each followed by its fractions,
    /// including the last size. MinSize 1 and MaxSize 10 with Halfs give 20 entries, "1", "1 1/2"
    /// up to "10 1/2".
    /// </summary>
    public List<string> GenerateSizesString(ScaleFactor.SizeStep sizeType)
        {
            var result = new List<string>();

            for (int i = MinSize; i < MaxSize +1; i++)
            {
                result.Add(String.Format("{0}", i));

                if (sizeType == ScaleFactor.SizeStep.Quarters)
                {
                    result.Add(String.Format("{0} 1/4", i));
                    result.Add(String.Format("{0} 1/2", i));
                    result.Add(String.Format("{0} 3/4", i));
                }
                else if (sizeType == ScaleFactor.SizeStep.Halfs)
                {
                    result.Add(String.Format("{0} 1/2", i));
                }
            }

            return result;
        }

        /// <summary>
        /// Finds the whole size at or below the length, then how far the length lies above it in
        /// quarter or half steps. It appends that fraction after an apostrophe, where
        /// GenerateSizesString uses only a space.
        /// </summary>
        public string GetSize(double mm, ScaleFactor.SizeStep sizeType)
        {
            // Get base size
            // Rounded first, so the length of an exact size below the default is not pushed one size lower.
            int baseMod = (int)Math.Ceiling(Math.Round((DefaultSizeMilimeters - mm) / (FactorX), 9));
            // Because baseMod was rounded up, this whole-size length is at most a rounding error
            // above mm, so leftmmdiff lies between 0 and one FactorX.
            double baseMmDiff = DefaultSizeMilimeters - (baseMod * (FactorX));

            double leftmmdiff = mm - baseMmDiff;

            string result = null;
            int size = DefaultSize - baseMod;
            result = size.ToString(System.Globalization.CultureInfo.InvariantCulture);

            if (sizeType == ScaleFactor.SizeStep.Quarters)
            {
                double m = (FactorX) / 4;

                // The remainder is measured up from the size below, and Math.Abs keeps it non-negative;
                // 2.2 divided by 0.667 gives 3, so the result is "7' 3/4".
                size = Math.Abs((int)(leftmmdiff / m));
                switch (size)
                {
                    case 1 :
                        result += ("' 1/4");
                        break;
                    case 2 :
                        result += ("' 1/2");
                        break;
                    case 3 :
                        result += ("' 3/4");
                        break;
                }
            }
            else if (sizeType == ScaleFactor.SizeStep.Halfs)
            {
                double m = FactorX / 2;

                // With the UK row and 180 mm, 2.2 / 1.3335 gives 1, so the result is "7' 1/2"; a
                // remainder under half a size leaves the whole size alone.
                if ((int)(leftmmdiff / m) != 0)
                {
                    result += ("' 1/2");
                }
            }

            return result;
        }

        /// <summary>
        /// Scales each axis factor by the size difference. Differences under 0.1 size count as no
        /// change, so a half or quarter step still scales. For the UK row, going from 7 to 8 1/2
        /// gives a difference of 1.5, and X = 2.667 × 1.5 = 4.0005.
        /// </summary>
        void GetFactors(double origin, double final, out double x, out double y, out double z)
        {
            double diff = final - origin;

            if (Math.Abs(diff - 0) < 0.1)
            {
                x = y = z = 0;
                return;
            }

            x = FactorX * diff;
            y = FactorY * diff;
            z = FactorZ * diff;
        }

        /// <summary>
        /// Parses "whole fraction" strings: "8 3/4" gives 8.75 and a null or empty string gives -1.
        /// A first token that is not an integer counts as 0, and an unknown fraction or any token
        /// past the second is ignored.
        /// </summary>
        public static double SizeDoubleFromString(string sizeOrigin)
        {
            if (String.IsNullOrEmpty(sizeOrigin))
                return -1;

            var split = sizeOrigin.Split(new [] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            int val;
            double weights = 0;
            Int32.TryParse(split[0], out val);

            if (split.Length > 1)
            {
                string subfraction = split[1];

                switch (subfraction)
                {
                    case "1/4" :
                        weights = 0.25;
                        break;
                    case "1/2" :
                        weights = 0.5;
                        break;
                    case "3/4" :
                        weights = 0.75;
                        break;
                    default :
                        weights = 0;
                        break;
                }
            }

            return val + weights;
        }

        /// <summary>
        /// Builds one ScaleFactor for each size on the grid from 'from' to 'to' inclusive, each
        /// measured against initialSize. From "7" to "8" in Halfs gives 7, 7 1/2 and 8; a 'from'
        /// above 'to' gives no entries.
        /// </summary>
        public IEnumerable<ScaleFactor> GetScaleFactors(string initialSize, string from, string to, ScaleFactor.SizeStep steps)
        {
            List<ScaleFactor> result = new List<ScaleFactor>();
            double step = 1;

            if (steps == ScaleFactor.SizeStep.Halfs)
                step = 0.5;

            if (steps == ScaleFactor.SizeStep.Quarters)
                step = 0.25;

            var debugFrom = SizeDoubleFromString(from);
            var debugTo = SizeDoubleFromString(to);
            var debugInitial = SizeDoubleFromString(initialSize);
            
            // Steps of 1, 0.5 and 0.25 are exact in binary, so the running sum never drifts and
            // reaches 'to' exactly when it lies on the grid.
            for (double actualSizeDouble = debugFrom; actualSizeDouble <= debugTo; actualSizeDouble += step)
            {
                ScaleFactor sc = new ScaleFactor();
                sc.TargetSize = SizeDoubleToString(actualSizeDouble, steps);
                GetFactors(debugInitial, actualSizeDouble, out sc.XFactor, out sc.YFactor, out sc.ZFactor);
                result.Add(sc);
            }

            return result;
        }

        /// <summary>
        /// Amounts for going from pattern to target, with TargetSize copied unchanged from the
        /// target string.
        /// </summary>
        public ScaleFactor GetScaleFactor(String target, string pattern)
        {
            var debugTarget = SizeDoubleFromString(target);
            var debugPattern = SizeDoubleFromString(pattern);

            ScaleFactor result = new ScaleFactor();
            result.TargetSize = target;
            GetFactors(debugPattern, debugTarget, out result.XFactor, out result.YFactor, out result.ZFactor);

            return result;
        }

        /// <summary>
        /// Works like the string overload but takes a numeric target, so TargetSize stays null.
        /// </summary>
        public ScaleFactor GetScaleFactor(double targetD, string pattern)
        {
            var debugPattern = SizeDoubleFromString(pattern);

            ScaleFactor result = new ScaleFactor();
            GetFactors(debugPattern, targetD, out result.XFactor, out result.YFactor, out result.ZFactor);

            return result;
        }

        /// <summary>
        /// Halfs turns any fractional part into "1/2", so 7.25 gives "7 1/2". Quarters truncates
        /// the fraction to quarter steps, so 7.1 gives "7". Normal drops the fraction.
        /// </summary>
        public string SizeDoubleToString(double d, ScaleFactor.SizeStep steps)
        {
            if (steps == ScaleFactor.SizeStep.Halfs)
            {
                int valBase = (int)Math.Floor(d);
                if (d - valBase > 0)
                {
                    return String.Format("{0} 1/2", valBase);
                }
                else
                {
                    return String.Format("{0}", valBase);
                }
            }
            else if (steps == ScaleFactor.SizeStep.Quarters)
            {
                int valBase = (int)Math.Floor(d);
                double frac = d - valBase;

                if (frac > 0)
                {
                    switch ((int)(frac / 0.25))
                    {
                        case 1:
                            return String.Format("{0} 1/4", valBase);
                        case 2:
                            return String.Format("{0} 1/2", valBase);
                        case 3 :
                            return String.Format("{0} 3/4", valBase);
                    }
                }

                return String.Format("{0}", valBase);
            }

            return String.Format("{0}", (int)d);
        }

        /// <summary>
        /// Maps each size on the same inclusive grid as GetScaleFactors to itself; the keys are
        /// distinct because the step is positive.
        /// </summary>
        public Cancellations GetCancellationOrigin(string from, string to, ScaleFactor.SizeStep steps)
        {
            double debugFrom = SizeDoubleFromString(from);
            double debugTo = SizeDoubleFromString(to);

            double step = 1;

            if (steps == ScaleFactor.SizeStep.Halfs)
                step = 0.5;

            if (steps == ScaleFactor.SizeStep.Quarters)
                step = 0.25;

            Cancellations result = new Cancellations();

            for (double actualSizeDouble = debugFrom; actualSizeDouble <= debugTo; actualSizeDouble += step)
            {
                result.CancellationsList.Add(actualSizeDouble, actualSizeDouble);
            }

            return result;
        }
    }

    public class Cancellations
    {
        /// <summary>
        /// The field is readonly, but the dictionary it holds can still be filled and changed.
        /// </summary>
        public readonly Dictionary<double, double> CancellationsList;

        public Cancellations()
        {
            CancellationsList = new Dictionary<double, double>();
        }
    }

    /// <summary>
    /// The factors are fields rather than properties, so Factors can pass them straight to
    /// GetFactors as out arguments.
    /// </summary>
    public class ScaleFactor
    {
        public double XFactor;
        public double YFactor;
        public double ZFactor;
        public String TargetSize;
         
        public enum SizeStep
        {
            Normal,
            Halfs,
            Quarters
        }

        public ScaleFactor()
        { }
    }
}
