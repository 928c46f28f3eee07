/*
 * Builds the data behind a design report: a project header plus lists of time entries, budget
 * lines, gems, metal and other parts, and a gems map. ItemReportObject turns Rhino objects into
 * rows that carry bounding-box dimensions, a 210×200 preview from the active document and a weight
 * from their volume and a density. TimeReportObject and Budget rebuild rows from string data, and
 * Budget can also write itself back into that string form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using ExtensionLibrary;
using EvroTra.Properties;
using static EvroTra.RhinoGoldSettings;
using System.Globalization;

namespace EvroTra.Report
{
	/// <summary>
	/// Holds one report; the constructor gives every list an empty starting value, so a new
	/// instance never has null collections.
	/// </summary>
	[Serializable]
	public class ReportObject
	{
		public string ProjectName { get; set; }
		public string Model { get; set; }
		public string Client { get; set; }
	    /// <summary>
	    /// The fields marked NonSerialized are left out when the object is serialized; only the
	    /// three header strings and the budget list are kept.
	    /// </summary>
	    [NonSerialized] 
		private List<TimeReportObject> _times;
		private List<Budget> _presupuesto;
	    [NonSerialized] 
		private List<GemReportObject> _gems;
	    [NonSerialized]
        private List<ItemReportObject> _metals;
	    [NonSerialized] 
		private List<ItemReportObject> _others;
	    [NonSerialized] 
		private GemsMap.GemsMap _gemsMap;

	    public ReportObject()
		{
			_times = new List<TimeReportObject>();
			_gems = new List<GemReportObject>();
			_metals = new List<ItemReportObject>();
			_others = new List<ItemReportObject>();
			_presupuesto = new List<Budget>();

			// The gems map starts on the world XY plane.
			GemsMap = new GemsMap.GemsMap(Plane.WorldXY);
		}

		public List<GemReportObject> Gems
		{
			get { return _gems; }
			set { _gems = value; }
		}

		public List<ItemReportObject> Metals
		{
			get { return _metals; }
			set { _metals = value; }
		}

		public List<ItemReportObject> Others
		{
			get { return _others; }
			set { _others = value; }
		}

		public List<TimeReportObject> Times
		{
			get { return _times; }
			set { _times = value; }
		}

		/// <summary>
		/// Exposes the budget list, which is the only list that goes into serialization.
		/// </summary>
		public List<Budget> Sourcing
		{
			get { return _presupuesto; }
			set { _presupuesto = value; }
		}

		public GemsMap.GemsMap GemsMap
		{
			get { return _gemsMap; }
			set { _gemsMap = value; }
		}
	}

    [Serializable]
    public class ItemReportObject
    {
        public ItemReportObject()
        {

        }

        public Bitmap Preview { get; set; }
        public string Name { get; set; }
        public string MaterialName { get; set; }
        public double DimX { get; set; }
        public double DimY { get; set; }
        public double DimZ { get; set; }
        public double Weight { get; set; }//en gramos
        public bool IsMetal { get; set; }

        /// <summary>
        /// Width, depth and height are the extents of the object's bounding box along the world
        /// axes, in model units; the weight comes from GetWeight with the given density.
        /// </summary>
        public static ItemReportObject GenerateItem(RhinoObject obj, string materialName, double materialDensity, bool metal)
        {
            // Passing true asks for an accurate box rather than a quick, looser one.
            var bb = obj.Geometry.GetBoundingBox(true);

            var rItem = new ItemReportObject
            {
                Name = obj.Name,
                DimX = bb.Max.X - bb.Min.X,
                DimY = bb.Max.Y - bb.Min.Y,
                DimZ = bb.Max.Z - bb.Min.Z,
                MaterialName = materialName,
                IsMetal = metal
            };

            Bitmap preview;
            // The preview always renders from the active document, so the object must live there.
            Tools.Graphical.GetPreview(Rhino.RhinoDoc.ActiveDoc, new List<Guid>() { obj.Id }, 210, 200, out preview);
            rItem.Preview = preview;

            // compute weight in grams
            var weight = GetWeight(obj, materialDensity);

            rItem.Weight = weight;
            return rItem;
        }

        /// <summary>
        /// The caller passes the box, so the dimensions reflect whatever extent the caller
        /// measured; the preview shows all members together.
        /// </summary>
        public static ItemReportObject GenerateGroupItem(List<RhinoObject> objects, string materialName, double materialDensity, bool metal, string groupName, BoundingBox bb)
        {
            ItemReportObject rItem = new ItemReportObject();
            rItem.Name = groupName;
            rItem.DimX = bb.Max.X - bb.Min.X;
            rItem.DimY = bb.Max.Y - bb.Min.Y;
            rItem.DimZ = bb.Max.Z - bb.Min.Z;
            rItem.MaterialName = materialName;
            rItem.IsMetal = metal;

            var ids = new List<Guid>();
            objects.ForEach(obj => ids.Add(obj.Id));

            Bitmap preview;
            Tools.Graphical.GetPreview(Rhino.RhinoDoc.ActiveDoc, ids, 210, 200, out preview);
            rItem.Preview = preview;

            // compute weight in grams
            var weight = 0d;
            // The group weight is the sum of each member's weight; a member of an unsupported type
            // adds 0.
            foreach (var obj in objects)
            {
                weight += GetWeight(obj, materialDensity);
            }

            rItem.Weight = weight;
            return rItem;
        }

        /// <summary>
        /// Only meshes, breps and surfaces are weighed; any other geometry, or a failed volume
        /// computation, returns 0.
        /// </summary>
        private static double GetWeight(RhinoObject obj, double materialDensity)
        {
            var weight = 0d;
            if (obj.Geometry is Mesh)
            {
                var mesh = obj.Geometry as Mesh;
                var vmp = VolumeMassProperties.Compute(mesh);
                if (vmp != null)
                {
                    // Mass = Density * Volume; cm3->g
                    var localWeight = (vmp.Volume * materialDensity) / 1000;
                    // Example: volume 500 with density 10 gives 5; when the weight-unit setting is
                    // Dwt, the result is 5 × 0.643010 = 3.21505.
                    weight = RhinoGoldSettings.Settings.WeightUnit ==
                                WeightUnits.Dwt
                        ? localWeight * 0.643010
                        : localWeight;
                }
            }
            else if (obj.Geometry is Brep)
            {
                var brep = obj.Geometry as Brep;
                var vmp = VolumeMassProperties.Compute(brep);
                if (vmp != null)
                {
                    // Mass = Density * Volume; cm3->g
                    var localWeight = (vmp.Volume * materialDensity) / 1000;
                    weight = RhinoGoldSettings.Settings.WeightUnit ==
                                WeightUnits.Dwt
                        ? localWeight * 0.643010
                        : localWeight;
                }
            }
            else if (obj.Geometry is Surface)
            {
                var surface = obj.Geometry as Surface;
                var vmp = VolumeMassProperties.Compute(surface);
                if (vmp != null)
                {
                    // Mass = Density * Volume; cm3->g
                    var localWeight = (vmp.Volume * materialDensity) / 1000;
                    weight = RhinoGoldSettings.Settings.WeightUnit ==
                                WeightUnits.Dwt
                        ? localWeight * 0.643010
                        : localWeight;
                }
            }
            return weight;
        }
	}

	[Serializable]
	public class TimeReportObject
	{
		public DateTime OpenData { get; set; }
		public DateTime CloseData { get; set; }
		public string Subject { get; set; }
		public string Description { get; set; }

	    public TimeReportObject()
		{

		}

        /// <summary>
        /// Expects at least four entries: open time, close time, subject and description. Entries 2
        /// and 3 are read without a length check, so a shorter array throws.
        /// </summary>
        public static TimeReportObject GenerateTime(string[] timesPair)
        {
            var t = new TimeReportObject();
            // Either time being missing rejects the whole pair with null instead of throwing.
            if (string.IsNullOrEmpty(timesPair[0])) return null;
            if (string.IsNullOrEmpty(timesPair[1])) return null;
            try
            {
                // Invariant culture keeps parsing the same on every machine; an unparsable time
                // returns null.
                t.OpenData = DateTime.Parse(timesPair[0], CultureInfo.InvariantCulture);
                t.CloseData = DateTime.Parse(timesPair[1], CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return null;
            }

            t.Subject = timesPair[2];
            t.Description = timesPair[3];

            // A pair whose close time is not after its open time, for example two equal times
            // giving 0 minutes, is rejected with null.
            var ts = t.CloseData - t.OpenData;
            return ts.TotalMinutes <= 0 ? null : t;
        }
	}

    [Serializable]
    public class GemReportObject
    {
        public GemReportObject()
        {
            
        }

        public double Quantity { get; set; }
        public string Type { get; set; }
        public double Size { get; set; }
        public double WeightUnitary { get; set; }
        public string Material { get; set; }
    }


    /// <summary>
    /// A budget line stored as quantity, description and unit price joined by the splitter.
    /// </summary>
    [Serializable]
    public class Budget
	{
        const string splitter = @"|@|";

		public Budget()
		{
			
		}

		/// <summary>
		/// Empty input or any part count other than three leaves every property at its default.
		/// Example: "2|@|Wire|@|15.5" gives Quantity 2, Description "Wire" and Unitprice 15.5.
		/// </summary>
		public Budget(string data)
		{
			if (string.IsNullOrEmpty(data)) return;

			// A description that itself contains the splitter produces more than three parts, so
			// that line is dropped.
			var cad = data.Split(new[] {splitter}, StringSplitOptions.None);
			if (cad.Count() != 3)
			{
				return;
			}
			double quan;
			// A number that fails to parse becomes 0 without any error.
			double.TryParse(cad[0], out quan);
			Quantity = quan;
			Description = cad[1];
			double price;
            double.TryParse(cad[2], out price);
            Unitprice = price;
		}

		public double Quantity { get; set; }
		public string Description { get; set; }
		public double Unitprice { get; set; }
		/// <summary>
		/// Produces the form the string constructor reads; both number formatting and parsing
		/// follow the current culture.
		/// </summary>
		public string ToDataString()
		{
			return Quantity + splitter + Description + splitter + Unitprice;
		}
	}
}
