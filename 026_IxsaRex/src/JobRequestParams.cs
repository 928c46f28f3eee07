/*
 * Turns the choices from an order form into one CamJob request for submission. The constructor
 * builds lookup tables and sets the default finish. The Get...List methods feed the form its
 * options. SetOrderValues copies a UIOrderParams into the shared _camJobData through private
 * setters and loads the model, support, report and logo files into it as Base64 content.
 * GetParameters hands back that same CamJob object, so it reflects only what SetOrderValues has
 * written so far.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Rhino;
using EvroTra.Materials;
using Belronix.Web.API.v2.Models.Cam;
using RGLocalization;

namespace IxsaRex
{
  public class JobRequestParams
  {
    /// <summary>
    /// The CamJob that every setter writes into and GetParameters returns; it is created once per
    /// instance and never replaced.
    /// </summary>
    private CamJob _camJobData = new CamJob();
    /// <summary>
    /// One engraving object that the four engraving setters each fill a part of and then attach to
    /// _camJobData as its inside engraving.
    /// </summary>
    private CamJobEngraving _camJobEngraving = new CamJobEngraving();
    /// <summary>
    /// Holds the extra-media option that SetOrderValues chooses and attaches to _camJobData.
    /// </summary>
    private CamJobMoreThanARing _camJobMoreThanARing = new CamJobMoreThanARing();

    /// <summary>
    /// Keys are material library IDs rather than display labels; several IDs map to the same
    /// option, such as two keys for Gold18KWhite.
    /// </summary>
    private Dictionary<string, MetalQualityOption> _metalQualityMappings;
    /// <summary>
    /// These tables, apart from the metal one, are keyed by localized label text, so a lookup only
    /// hits when the caller passes the exact current label (the default string comparer is ordinal
    /// and case-sensitive).
    /// </summary>
    private Dictionary<string, TrademarkType> _trademarkMappings;
    private Dictionary<string, FontFace> _fontFaceMappings;
    private Dictionary<string, FontSize> _fontSizeMappings;
    private Dictionary<string, FillColor> _fillColorMappings;
    private Dictionary<string, SettingType> _stoneSettingMappings;
    private Dictionary<string, CamJobMoreThanARingOption> _moreThanARingMappings;

    /// <summary>
    /// Set from the form in SetOrderValues and read by SetJobFiles; when it is non-empty, that file
    /// is sent as the CAD attachment.
    /// </summary>
    public string CamJobModelFilePath;
    public string LogoFilePath;
    /// <summary>
    /// Filled by SetJobFiles from the caller's list, with the report file first when it exists.
    /// </summary>
    public string[] SupportFilesPaths;

    /// <summary>
    /// The mappings must be built here, before any lookup or list method is used, because every one
    /// of them reads the dictionaries without a null check.
    /// </summary>
    public JobRequestParams()
    {
      SetupCustomMapping();
      SetCamJobDataDefaultValues();
    }

    /// <summary>
    /// Returns the live object rather than a copy, so later SetOrderValues calls change what an
    /// earlier caller holds.
    /// </summary>
    public CamJob GetParameters()
    {
      return _camJobData;
    }

    private void SetCamJobDataDefaultValues()
    {
      _camJobData.FinishType = FinishType.POLISHED;
    }

    /// <summary>
    /// Each step only assigns its own dictionary, so the order among them does not matter.
    /// </summary>
    private void SetupCustomMapping()
    {
      SetupMetalQualityMapping();
      SetupStoneSettingMapping();
      SetupTrademarkMapping();
      SetupFontFaceMapping();
      SetupFontSizeMapping();
      SetupFillColorMapping();
      SetupMoreThanARingMapping();
    }

    /// <summary>
    /// Lookups into this table use the ID as written here, braces and letter case included.
    /// </summary>
    private void SetupMetalQualityMapping()
    {
      _metalQualityMappings = new Dictionary<string, MetalQualityOption>
      {
        {"{AFA04FBF-98C9-46ab-9244-D7F92045BBDF}", MetalQualityOption.Gold10KWhite},
        {"{D1594B67-38D8-420b-85EB-C02C9C864DE4}", MetalQualityOption.Gold10KYellow},
        {"{3F24498C-375C-4f81-86C4-97BC2FE6B416}", MetalQualityOption.Gold10KRose},
        {"{E8CC6A84-1346-4da6-AA1B-6403D8AA3198}", MetalQualityOption.Gold14KWhite},
        {"{AF6876B1-2795-4b32-81E0-0A91ABBA58C2}", MetalQualityOption.Gold14KYellow},
        {"{C9948C95-14F0-4f97-928D-FB1330C11B49}", MetalQualityOption.Gold14KRose},
        {"{C9492CFA-8DFB-4a19-B6E7-9F2F8673CD48}", MetalQualityOption.Gold18KWhite},
        {"{8CF19CDA-97C7-4c9b-BECB-A4DC1A45104A}", MetalQualityOption.Gold18KYellow},
        {"{CEEDF7AF-709D-4b52-A734-1B609F068860}", MetalQualityOption.Gold18KRose},
        {"{790F94DD-15E9-44e5-989F-1C0A87223CC2}", MetalQualityOption.Gold22KYellow},
        {"{27C27AF7-155C-48ff-8509-8690508220D1}", MetalQualityOption.Gold9KWhite},
        {"{7D23A83F-21D6-467b-BF9E-45CE09B50EBF}", MetalQualityOption.Gold9KYellow},
        {"{B7D5E563-3FF9-4077-919C-0EAA31FFC5E7}", MetalQualityOption.Gold9KRose},
        {"{F42C7006-D38E-4bd2-98B7-FCF1389750B0}", MetalQualityOption.Gold18KWhite},
        {"{8F2A1EBE-0025-49bd-9E32-3D147696B609}", MetalQualityOption.Gold18KYellow},
        {"{75003CC9-E371-44f4-8054-D89E02315A2F}", MetalQualityOption.Gold18KRose},
        {"{D4FCC40C-3B48-4d27-8024-B9AD039E6F15}", MetalQualityOption.Gold22KYellow},
        {"{FF55CEEB-72C2-4492-BA53-53FB125E024A}", MetalQualityOption.Gold22KYellow},
        {"{0676E620-0593-43a9-9498-EA73BAE62A01}", MetalQualityOption.Gold24KYellow},
        {"{14AFF8C0-2A94-40f0-AD56-C76E971410F5}", MetalQualityOption.Gold24KRose}
      };
    }

    private void SetupStoneSettingMapping()
    {
      _stoneSettingMappings = new Dictionary<string, SettingType>
      {
        { Localize.sAll_metal_design, SettingType.NONE},
        { Localize.sI_will_set, SettingType.CUSTOMER},
        { Localize.sBelronix_to_set, SettingType.BELRONIX}
      };
    }

    private void SetupTrademarkMapping()
    {
      _trademarkMappings = new Dictionary<string, TrademarkType>
      {
        { Localize.sLaser_engrave_quality_mark_and_Belronix_trademark_, TrademarkType.BELRONIX },
        { Localize.sLaser_engrave_quality_mark_and_my_Logo_, TrademarkType.CUSTOMER },
        { Localize.sLaser_engrave_quality_mark_Belronix_trademark_and_my_Logo_, TrademarkType.BELRONIXANDCUSTOMER},
        { Localize.sNo_quality_mark_or_trademark_,TrademarkType.NONE }
      };
    }

    private void SetupFontFaceMapping()
    {
      _fontFaceMappings = new Dictionary<string, FontFace>
      {
        { Localize.sBookman ,FontFace.BOOKMAN },
        {Localize.sColonna,FontFace.COLONNA },
        {Localize.sEdwardian_Script,FontFace.EDWARDIANSCRIPT},
        {Localize.sLucida_Handwriting,FontFace.LUCIDAHANDWRITING},
        {Localize.sOld_English,FontFace.OLDENGLISH},
        { Localize.sScript_Mt_Bold,FontFace.SCRIPTMTBOLD }
      };
    }

    private void SetupFontSizeMapping()
    {
      _fontSizeMappings = new Dictionary<string, FontSize>
      {
        { Localize.sLarge, FontSize.LARGE },
        { Localize.sMedium, FontSize.MEDIUM },
        { Localize.sSmall, FontSize.SMALL }
      };
    }

    private void SetupFillColorMapping()
    {
      _fillColorMappings = new Dictionary<string, FillColor>
      {
        { Localize.sNo_color, FillColor.NOCOLOR},
        { Localize.sBlack, FillColor.BLACK},
        { Localize.sBlue, FillColor.BLUE},
        { Localize.sBrown, FillColor.BROWN},
        { Localize.sGreen, FillColor.GREEN},
        { Localize.sPink, FillColor.PINK},
        { Localize.sRed, FillColor.RED}
      };
    }

    private void SetupMoreThanARingMapping()
    {
      _moreThanARingMappings = new Dictionary<string, CamJobMoreThanARingOption>
      {
        { Localize.sNO, CamJobMoreThanARingOption.None },
        { Localize.sBook_and_Images, CamJobMoreThanARingOption.Book },
        { Localize.sDigital_Images_Only, CamJobMoreThanARingOption.Digital }
      };
    }
    
    /// <summary>
    /// Shows a name only for IDs that the material library resolves, so unknown IDs drop out.
    /// Because several IDs share one option, the list has one entry per resolved ID rather than one
    /// per option.
    /// </summary>
    public List<string> GetMetalQualityList()
    {
      var list = new List<string>();
      foreach (KeyValuePair<string, MetalQualityOption> mq in _metalQualityMappings)
      {
        RhinoGoldMaterial material;
        if (EvroTra.Kernel.LibraryMaterial.FindByTDMID(mq.Key, out material))
          list.Add(material.Name);
      }
      return list;
    }

    /// <summary>
    /// This and the following list methods return the dictionary keys, the same labels the matching
    /// setters later look up.
    /// </summary>
    public List<string> GetStoneSettingList()
    {
      var list = new List<string>();
      foreach (KeyValuePair<string, SettingType> mq in _stoneSettingMappings)
      {
        list.Add(mq.Key);
      }
      return list;
    }

    public List<string> GetTrademarkList()
    {
      var list = new List<string>();
      foreach (KeyValuePair<string, TrademarkType> mq in _trademarkMappings)
      {
        list.Add(mq.Key);
      }
      return list;
    }

    public List<string> GetFontFaceList()
    {
      var list = new List<string>();
      foreach (KeyValuePair<string, FontFace> mq in _fontFaceMappings)
      {
        list.Add(mq.Key);
      }
      return list;
    }

    public List<string> GetFontSizeList()
    {
      var list = new List<string>();
      foreach (KeyValuePair<string, FontSize> mq in _fontSizeMappings)
      {
        list.Add(mq.Key);
      }
      return list;
    }

    public List<string> GetFillOptionList()
    {
      var list = new List<string>();
      foreach (KeyValuePair<string, FillColor> mq in _fillColorMappings)
      {
        list.Add(mq.Key);
      }
      return list;
    }

    public List<string> GetMoreThanARingList()
    {
      var list = new List<string>();
      foreach (KeyValuePair<string, CamJobMoreThanARingOption> mq in _moreThanARingMappings)
      {
        list.Add(mq.Key);
      }
      return list;
    }

    /// <summary>
    /// Copies the form into _camJobData in a fixed order. It returns false as soon as an engraving
    /// setter rejects its input, and by then the contact, product, metal, setting and trademark
    /// fields have already been written. The extra-media option, packaging, references and files
    /// are left unset in that case. The trademark result does not affect the return value.
    /// </summary>
    public bool SetOrderValues(UIOrderParams jobParams)
    {
      CamJobModelFilePath = jobParams.CamJobModelFilePath;
      _camJobData.StoneComments = jobParams.StoneComments;
      _camJobData.BuyerFirstName = jobParams.BuyerFirstName;
      _camJobData.BuyerLastName = jobParams.BuyerLastName;
      _camJobData.EmailAddress = jobParams.Email;
      _camJobData.CompanyName = jobParams.CompanyName;
      _camJobData.PhoneNumber = jobParams.PhoneNumber;
      _camJobData.ShipToAccountNumber = jobParams.ShipToAccountNumber;

      // The flags are tested in order ring, pendant, earring, and the first true one wins; with
      // none set, the Other label is stored.
      if (jobParams.ProductTypeIsRing) _camJobData.ComponentType = Localize.sRing;
      else if (jobParams.ProductTypeIsPendant) _camJobData.ComponentType = Localize.sPendant;
      else if (jobParams.ProductTypeIsEarring) _camJobData.ComponentType = Localize.sEarringLowercase;
      else _camJobData.ComponentType = Localize.sOther;

      SetJobRingDiameter((decimal)jobParams.RingDiameter);
      _camJobData.IsMatchingWeddingBand = jobParams.IsMatchingBand;

      SetCamId(jobParams.CamId);
      SetQuantity(jobParams.Quantity);
      // A material whose ID is not in the metal table is skipped without any signal to the caller.
      SetMetalCastMaterials(jobParams.objectsMaterials);

      // Any other choice, including none at all, falls back to NONE, the setting tied to
      // the all metal design label.
      if (jobParams.StoneSettingIWillSet) _camJobData.SettingType = SettingType.CUSTOMER;
      else if (jobParams.StoneSettingBelronixToSet) _camJobData.SettingType = SettingType.BELRONIX;
      else _camJobData.SettingType = SettingType.NONE;

      bool trademarkTypePresent = SetTrademarkType(jobParams.TrademarkStamp);
      LogoFilePath = jobParams.LogoFilePath;

      // When engraving is off, an empty text is still attached, so InsideCamJobEngraving is set
      // either way.
      if (jobParams.AdditionalEngraving)
      {
        if (!SetEngravingText(jobParams.EngravingText))
          return false;
        if (!SetInsideEngravingFontFace(jobParams.EngravingFontFace))
          return false;
        if (!SetInsideEngravingFontSize(jobParams.EngravingFontSize))
          return false;
        if (!SetInsideEngravingFillColor(jobParams.EngravingFillOption))
          return false;
      }
      else
      {
        SetEngravingText(string.Empty);
      }

      // Book takes precedence if both flags are set; neither set gives None.
      if (jobParams.BookAndImages) _camJobMoreThanARing.CamJobMoreThanARingOption = CamJobMoreThanARingOption.Book;
      else if (jobParams.ImagesOnly) _camJobMoreThanARing.CamJobMoreThanARingOption = CamJobMoreThanARingOption.Digital;
      else _camJobMoreThanARing.CamJobMoreThanARingOption = CamJobMoreThanARingOption.None;

      _camJobData.CamJobMoreThanARing = _camJobMoreThanARing;

      _camJobData.IncludeBelronixPackaging = jobParams.BelronixPackaging;

      // This reads every referenced file from disk, so it runs after all other fields are set.
      SetJobFiles(jobParams.SupportFilesPaths, jobParams.ReportExcelFile);
      _camJobData.CustomerReference = jobParams.ReferenceNumber;
      _camJobData.Comments = jobParams.AdditionalInstructions;

      return true;
    }

    /// <summary>
    /// Builds CamJobFiles with the model first as a Cad entry, then each support path as Support,
    /// then the logo as Logo. Each file is read whole and Base64-encoded, so a 3-byte file becomes
    /// 4 characters.
    /// </summary>
    private void SetJobFiles(List<string> supportFiles, string reportFile)
    {
      // Insert changes the caller's list itself, so the report path is also left at index 0 of
      // jobParams.SupportFilesPaths.
      if (File.Exists(reportFile)) supportFiles.Insert(0, reportFile);

      SupportFilesPaths = supportFiles.ToArray();

      // Set WBF
      if (!String.IsNullOrEmpty(CamJobModelFilePath))
      {
        var wbfFilename = Path.GetFileName(CamJobModelFilePath);
        var wbfBytes = File.ReadAllBytes(CamJobModelFilePath);
        var wbfFileContent = Convert.ToBase64String(wbfBytes);
        // A new list replaces any earlier CamJobFiles, so files from a previous call are dropped.
        _camJobData.CamJobFiles = new List<CamJobFile>
        {
          new CamJobFile
          {
            CamJobDownloadType = CamJobDownloadType.Content,
            CamJobFileType = CamJobFileType.Cad,
            FileName = wbfFilename,
            FileContent = wbfFileContent
          }
        };
      }

      // Set related files
      if (SupportFilesPaths != null)
      {
        foreach (var filePath in SupportFilesPaths)
        {
          // Empty entries in the support list are skipped rather than read.
          if (!String.IsNullOrEmpty(filePath))
          {
            var supportFilename = Path.GetFileName(filePath);
            var supportBytes = File.ReadAllBytes(filePath);
            var supportFileContent = Convert.ToBase64String(supportBytes);
            var supportFile = new CamJobFile
            {
              CamJobDownloadType = CamJobDownloadType.Content,
              CamJobFileType = CamJobFileType.Support,
              FileName = supportFilename,
              FileContent = supportFileContent
            };
            _camJobData.CamJobFiles.Add(supportFile);
          }
        }
      }

      // Set Logo File
      if (!String.IsNullOrEmpty(LogoFilePath))
      {
        var logoFilename = Path.GetFileName(LogoFilePath);
        var logoBytes = File.ReadAllBytes(LogoFilePath);
        var logoFileContent = Convert.ToBase64String(logoBytes);
        var logoFile = new CamJobFile
        {
          CamJobDownloadType = CamJobDownloadType.Content,
          CamJobFileType = CamJobFileType.Logo,
          FileName = logoFilename,
          FileContent = logoFileContent
        };
        _camJobData.CamJobFiles.Add(logoFile);
      }
    }

    /// <summary>
    /// Wraps the value in a new CamJobRingSize each call, replacing any earlier size.
    /// </summary>
    private void SetJobRingDiameter(decimal diameterValue)
    {
      var ringSizeParams = new CamJobRingSize
      {
        RingSize = diameterValue,
      };
      _camJobData.CamJobRingSize = ringSizeParams;
    }

    /// <summary>
    /// Text that is not an integer leaves CamJobID null instead of failing the whole order.
    /// </summary>
    private void SetCamId(string camIdValue)
    {
      try
      {
        var value = int.Parse(camIdValue);
        _camJobData.CamJobID = value;
      }
      catch (FormatException)
      {
        _camJobData.CamJobID = null;
      }
    }

    /// <summary>
    /// decimal.ToInt32 truncates toward zero, so a quantity of 2.7 becomes 2 and -0.5 becomes 0.
    /// </summary>
    private void SetQuantity(decimal quantityValue)
    {
      try
      {
        var value = decimal.ToInt32(quantityValue);
        _camJobData.Quantity = value;
      }
      catch (FormatException e)
      {
        _camJobData.Quantity = 1;
        RhinoApp.WriteLine($"Belronix Error: {e}");
      }
    }

    /// <summary>
    /// Each pair is a material ID and how that object is cast; each pair goes through
    /// SetCamJobMetalProperties one at a time.
    /// </summary>
    private void SetMetalCastMaterials(IEnumerable<KeyValuePair<string, CamJobMetalCastType>> objectsMaterial )
    {
      foreach (KeyValuePair<string, CamJobMetalCastType> mObject in objectsMaterial)
      {
        SetCamJobMetalProperties(mObject.Key, mObject.Value);
      }
    }

    /// <summary>
    /// A known ID appends one entry to the existing CamJobMetals list, or starts the list on the
    /// first hit, so two objects with the same material give two entries. An unknown ID returns
    /// false and leaves the list untouched.
    /// </summary>
    private bool SetCamJobMetalProperties(string materialId, CamJobMetalCastType objectCastType)
    {
      var metalList = new List<CamJobMetal>();
      var camJobMetal = new CamJobMetal();
      MetalQualityOption metalQuality;
      if (_metalQualityMappings.TryGetValue(materialId, out metalQuality))
      {
        if (_camJobData.CamJobMetals != null) metalList = _camJobData.CamJobMetals;
        camJobMetal.MetalQualityOption = metalQuality;
        camJobMetal.CamJobMetalCastType = objectCastType;
        metalList.Add(camJobMetal);
        _camJobData.CamJobMetals = metalList;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Null or empty input counts as a valid choice of NONE and returns true. Any other text must
    /// match a localized trademark label exactly, or the stored type stays as it was and false is
    /// returned.
    /// </summary>
    private bool SetTrademarkType(string trademarkValue)
    {
      // None
      if (String.IsNullOrEmpty(trademarkValue))
      {
        _camJobData.TrademarkType = TrademarkType.NONE;
        return true;
      }
      TrademarkType trademark;
      if (_trademarkMappings.TryGetValue(trademarkValue, out trademark))
      {
        _camJobData.TrademarkType = trademark;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Null is rejected, but an empty string is accepted; SetOrderValues relies on that to clear
    /// the text when engraving is off.
    /// </summary>
    private bool SetEngravingText(string engravingText)
    {
      if (engravingText == null) return false;
      _camJobEngraving.Text = engravingText;
      _camJobData.InsideCamJobEngraving = _camJobEngraving;
      return true;
    }

    /// <summary>
    /// Null or an unknown label returns false and leaves the engraving's font face unchanged.
    /// </summary>
    private bool SetInsideEngravingFontFace(string fontFaceName)
    {
      if (fontFaceName == null) return false;
      FontFace trademark;
      if (_fontFaceMappings.TryGetValue(fontFaceName, out trademark))
      {
        _camJobEngraving.FontFace = trademark;
        _camJobData.InsideCamJobEngraving = _camJobEngraving;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Unlike the sibling setters, this one also returns false if any of the shared objects it
    /// writes to is null.
    /// </summary>
    private bool SetInsideEngravingFontSize(string fontSizeName)
    {
      if (fontSizeName == null || _fontSizeMappings == null || _camJobEngraving == null || _camJobData == null)
        return false;
      FontSize size;
      if (_fontSizeMappings.TryGetValue(fontSizeName, out size))
      {
        _camJobEngraving.FontSize = size;
        _camJobData.InsideCamJobEngraving = _camJobEngraving;
        return true;
      }
      return false;
    }

    /// <summary>
    /// The fill label must match one of the seven localized color names, including the no-color
    /// label, or false is returned.
    /// </summary>
    private bool SetInsideEngravingFillColor(string fillColor)
    {
      if (fillColor == null) return false;
      FillColor color;
      if (_fillColorMappings.TryGetValue(fillColor, out color))
      {
        _camJobEngraving.FillColor = color;
        _camJobData.InsideCamJobEngraving = _camJobEngraving;
        return true;
      }
      return false;
    }
  }
}
