/*
 * Holds one mold material record: a Guid identity with manufacturer, name, density, shrinkage
 * range and notes, all settable. Equality through IEquatable compares Id only, so List Contains or
 * IndexOf treat two records with the same Id but different values as the same item. Constructors
 * without an id create a fresh Guid.
 */
using System;
using System.Globalization;
using RGLocalization;

namespace EvroTra.Mold.Weight.Model
{
    public class WeightDatabaseItem : IEquatable<WeightDatabaseItem>
    {
        private Guid _id;
        private string _manufacturer;
        private string _name;
        private double _density;
        private double _shrinkageMin;
        private double _shrinkageMax;
        private string _notes;

        public WeightDatabaseItem(string manufacturer, string name, double density, double shrinkageMin, double shrinkageMax, string notes)
            : this(Guid.NewGuid(), manufacturer, name, density, shrinkageMin, shrinkageMax, notes)
        {}

        public WeightDatabaseItem(Guid id, string manufacturer, string name, double density, double shrinkageMin, double shrinkageMax, string notes)
        {
            Id = id;
            Manufacturer = manufacturer;
            Name = name;
            Density = density;
            ShrinkageMin = shrinkageMin;
            ShrinkageMax = shrinkageMax;
            Notes = notes;
        }

        /// <summary>
        /// Only Id is set: strings stay null and numbers 0, which is enough for operations that
        /// match by Id.
        /// </summary>
        public WeightDatabaseItem(Guid id)
        {
            Id = id;
        }

        /// <summary>
        /// Gets a fresh Guid and empty strings, so IsValid is false until manufacturer, name and a
        /// positive density are filled in.
        /// </summary>
        public WeightDatabaseItem() : this("", "", 0.0, 0.0, 0.0, "")
        {}

        public Guid Id { get { return _id; } set { _id = value; } }

        public string Manufacturer { get { return _manufacturer; } set { _manufacturer = value; } }

        public string Name { get { return _name; } set { _name = value; } }

        public double Density { get { return _density; } set { _density = value; } }

        public double ShrinkageMin { get { return _shrinkageMin; } set { _shrinkageMin = value; } }

        public double ShrinkageMax { get { return _shrinkageMax; } set { _shrinkageMax = value; } }

        public string Notes { get { return _notes; } set { _notes = value; } }

        /// <summary>
        /// Passing null throws NullReferenceException, since other.Id is read without a check.
        /// </summary>
        public bool Equals(WeightDatabaseItem other)
        {
            return Id == other.Id;
        }

        /// <summary>
        /// Six values without the Id, with numbers in invariant culture, e.g. shrinkage 0.015
        /// becomes "0.015".
        /// </summary>
        public string[] GetString()
        {
            string[] result = new string[6];
            result[0] = Manufacturer;
            result[1] = Name;
            result[2] = Density.ToString(CultureInfo.InvariantCulture);
            result[3] = ShrinkageMin.ToString(CultureInfo.InvariantCulture); 
            result[4] = ShrinkageMax.ToString(CultureInfo.InvariantCulture);
            result[5] = Notes;

            return result;
        }

        /// <summary>
        /// Shrinkage values and notes aren't checked, so e.g. density 0 or -1 fails while a
        /// negative shrinkage passes.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(Manufacturer) && !string.IsNullOrEmpty(Name) && Density > 0;
        }
    }
}
