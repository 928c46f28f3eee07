using System.Collections.Generic;
using Belronix.Web.API.v2.Models.Cam;

namespace IxsaRex
{
  /// <summary>
  /// The order form's values as the user entered them (labels, flags and paths), which
  /// JobRequestParams.SetOrderValues turns into a CamJob.
  /// </summary>
  public class UIOrderParams
  {
    public string CamJobModelFilePath;
    public string StoneComments;
    public string BuyerFirstName;
    public string BuyerLastName;
    public string Email;
    public string CompanyName;
    public string PhoneNumber;
    public string ShipToAccountNumber;

    public bool ProductTypeIsRing;
    public bool ProductTypeIsPendant;
    public bool ProductTypeIsEarring;
    public bool ProductTypeIsOther;

    public double RingDiameter;
    public bool IsMatchingBand;
    public string CamId;
    public bool EngagementRingUnderstand;
    public decimal Quantity;

    /// <summary>Material id (IxvanorId) and cast type of each metal group.</summary>
    public List<KeyValuePair<string, CamJobMetalCastType>> objectsMaterials = new List<KeyValuePair<string, CamJobMetalCastType>>();

    public bool StoneSettingIsAllMetal;
    public bool StoneSettingIWillSet;
    public bool StoneSettingBelronixToSet;

    public string TrademarkStamp;
    public string LogoFilePath;

    public bool AdditionalEngraving;
    public string EngravingText;
    public string EngravingFillOption;
    public string EngravingFontFace;
    public string EngravingFontSize;

    public bool BookAndImages;
    public bool ImagesOnly;
    public bool NoMoreThanARing;
    public bool BelronixPackaging;

    public List<string> SupportFilesPaths = new List<string>();
    public string ReportExcelFile;
    public string ReferenceNumber;
    public string AdditionalInstructions;

    public bool CADBelronixModifyMesh;
    public bool CADBelronixModifyBrep;
  }
}
