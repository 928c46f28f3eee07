/*
 * Holds the filters for a diamond search, plus paging fields, as a data contract with an empty XML
 * namespace and the [Serializable] attribute. Most filters are lists of lookup values, strings or
 * numbers, and GemOptions pairs an option with a string value. The constructor starts every list
 * empty. DataContractSerializer builds objects without calling constructors, so a list missing
 * from an incoming payload can still be null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Belronix.Web.API.v2.Common.Lookups;

namespace Belronix.Web.API.v2.Models
{
    [DataContract(Namespace = "")]
    [Serializable]
    public class DiamondRequest
    {
        [DataMember()]
        public List<int> SerialNumbers { get; set; }

        [DataMember()]
        public List<DiamondClarityLookup> Clarity { get; set; }
        
        [DataMember()]
        public List<DiamondColorLookup> Color { get; set; }
        
        [DataMember()]
        public List<string> FancyColors { get; set; }
        
        [DataMember()]
        public List<DiamondPolishLookup> Polish { get; set; }
        
        [DataMember()]
        public List<ShapeFilter> Shape { get; set; }
        
        [DataMember()]
        public List<DiamondCutLookup> Cut { get; set; }
        
        [DataMember()]
        public List<DiamondCertificationFilter> Certification { get; set; }
        
        [DataMember()]
        public List<DiamondSymmetryLookup> Symmetry { get; set; }
        
        [DataMember()]
        public List<DiamondFluorescenceLookup> Fluorescence { get; set; }
        
        [DataMember()]
        public List<decimal> SizeRange { get; set; }
        
        [DataMember()]
        public List<double> PriceRange { get; set; }
        
        [DataMember()]
        public List<decimal> DepthPercent { get; set; }
        
        [DataMember()]
        public List<decimal> TablePercent { get; set; }
        
        [DataMember()]
        public List<decimal> LengthToWidthRatio { get; set; }

        [DataMember()]
        public List<GemOptions> GemOptions { get; set; }

        [DataMember()]
        public string NextPage { get; set; }

        /// <summary>
        /// Nullable, so a request that leaves out a page number can be told apart from one that
        /// sends 0; the same holds for PageSize.
        /// </summary>
        [DataMember()]
        public int? Page { get; set; }

        [DataMember()]
        public int? PageSize { get; set; }

        /// <summary>
        /// Gives every list a value so code that builds a request can add filters without null
        /// checks.
        /// </summary>
        public DiamondRequest()
        {
            this.Clarity = new List<DiamondClarityLookup>();
            this.Color = new List<DiamondColorLookup>();
            this.FancyColors = new List<string>();
            this.Polish = new List<DiamondPolishLookup>();
            this.Shape = new List<ShapeFilter>();
            this.Cut = new List<DiamondCutLookup>();
            this.Certification = new List<DiamondCertificationFilter>();
            this.Symmetry = new List<DiamondSymmetryLookup>();
            this.DepthPercent = new List<decimal>();
            this.TablePercent = new List<decimal>();
            this.LengthToWidthRatio = new List<decimal>();
            this.SizeRange = new List<decimal>();
            this.PriceRange = new List<double>();
            this.Fluorescence = new List<DiamondFluorescenceLookup>();
            // The type is qualified because inside this class the bare name GemOptions means the
            // property of the same name, not the class.
            this.GemOptions = new List<Models.GemOptions>();
            this.SerialNumbers = new List<int>();
        }
    }

    /// <summary>
    /// Pairs one GemOption lookup value with a free-text Value, so a request can hold several such
    /// pairs in its GemOptions list.
    /// </summary>
    [DataContract(Namespace = "")]
    [Serializable]
    public class GemOptions
    {
        [DataMember()]
        public Common.Lookups.GemOption Option { get; set; }

        [DataMember()]
        public string Value { get; set; }
    }
}
