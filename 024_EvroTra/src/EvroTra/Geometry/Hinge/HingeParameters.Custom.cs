/*
 * Holds the hinge settings (radii, male count, swap flag, placement plane and cutter options) as a
 * data contract and round-trips them through XML text with DataContractSerializer. Serialize
 * writes the object into a memory stream and reads it back as a string, while Deserialize turns a
 * string into ASCII bytes and reads an object from them. Duplicate chains the two to make an
 * independent copy, which GetRhinoDocHingeParameters hands out.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using Rhino.Geometry;
using IXVANOR;

namespace EvroTra.Geometry.Hinge
{
  #region TIPI EXTERNAL

  [DataContract]
  public class HingeParameters
  {
    public const string ExternalDiameterKey = "ExternalDiameter";
    public const string InternalDiameterKey = "InternalDiameter";
    public const string NumberMaleKey = "NumberMale";
    public const string PlaneKey = "Plane";
    public const string GeometryKey = "Geometry";
    public const string OthersKey = "Others";


    #region Costruttori
    public HingeParameters()
    {
    }

    public HingeParameters(HingeParameters Parameters)
    {
      // A null source leaves every property at its default instead of throwing.
      if (Parameters == null)
        return;

      ExternalRadius = Parameters.ExternalRadius;
      InternalRadius = Parameters.InternalRadius;
      MaleNumber = Parameters.MaleNumber;
      Plane = new Plane(Parameters.Plane);
      SwapMales = Parameters.SwapMales;
      CutterEnabled = Parameters.CutterEnabled;
      CutterPlane = new Plane(Parameters.CutterPlane);
      CutterThickness = Parameters.CutterThickness;
    }

    #endregion Costruttori
    #region Metodi %% Properties

    [DataMember]
    public bool CutterEnabled { get; set; }

    [DataMember]
    public Plane CutterPlane { get; set; }

    [DataMember]
    public double CutterThickness { get; set; }

    [DataMember]
    public double ExternalRadius { get; set; }

    [DataMember]
    public double InternalRadius { get; set; }

    [DataMember]
    public int MaleNumber { get; set; }

    [DataMember]
    public Plane Plane { get; set; }

    [DataMember]
    public bool SwapMales { get; set; }

    #endregion

    #region Static

    /// <summary>
    /// Passed to every serializer built here so that Plane values are read and written.
    /// </summary>
    internal static readonly Type[] KnownTypes = new Type[]
    {
      typeof(Plane)
    };

    #endregion

    #region SERIALIZATION
    /// <summary>
    /// From a string returns the HingeParameters 
    /// </summary>
    public static HingeParameters Deserialize(string StringData)
    {
      // Tramuto la stringa data in un array di size 
      var encoding = Encoding.ASCII;
      var stringBytes = encoding.GetBytes(StringData);

      // Arguments after the known types: no limit on items in the object graph, extension data
      // kept, object references preserved; Serialize builds the same serializer so its output
      // reads back here.
      var serializer = new DataContractSerializer(typeof(HingeParameters), KnownTypes, int.MaxValue, false, true, new BandGeneration.ReplaceSurrogate());

      MemoryStream memoryStream = new MemoryStream(stringBytes);

      try
      {
        object x = serializer.ReadObject(memoryStream);

        // If the root element is some other type, the cast gives null.
        return x as HingeParameters;
      }
      catch
      {
        // Malformed text or a contract mismatch yields null, so Duplicate also returns null in
        // that case.
        return null;
      }
      finally
      {
        memoryStream?.Dispose();
      }
    }


    /// <summary>
    /// The parameters as a hinge object in the document keeps them: an independent copy.
    /// </summary>
    public HingeParameters GetRhinoDocHingeParameters()
    {
      return Duplicate();
    }

    public HingeParameters Duplicate()
    {
      // Going through text means the copy shares no reference with this instance.
      return Deserialize(Serialize());
    }

    public string Serialize()
    {
      var serializer = new DataContractSerializer(typeof(HingeParameters), KnownTypes, int.MaxValue, false, true, new BandGeneration.ReplaceSurrogate());

      using (MemoryStream sw = new MemoryStream())
      {
        serializer.WriteObject(sw, this);

        // WriteObject leaves the position at the end, so it must be rewound before reading, or the
        // string would be empty.
        sw.Position = 0;
        StreamReader sr = new StreamReader(sw);
        
        try
        {
          var i = sw.Seek(0, SeekOrigin.Begin);
          var stringa = sr.ReadToEnd();

          sr.Close();
          sw.Close();
          return stringa;
        }
        finally
        {
          sr?.Dispose();
        }
      }
    }
    #endregion

  }

  #endregion Tipi esterni


}
