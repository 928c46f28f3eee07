using Rhino;
using System.Windows.Forms;
using static EvroTra.RhinoGoldSettings;
using RhinoGoldRenderStudio;
using RhinoGoldRenderStudio.Properties;
using System.IO;
using DevComponents.DotNetBar;
using RhinoGoldRenderStudio.Json;
using System.Speech.Synthesis;
using File = System.IO.File;
using System.Drawing;
using STTClient;
using RGLocalization;
using CommonSkin;
using GemAutoSet = IXVANORFrequent.GemAutoSet;
using RhinoGold;
using RhinoGoldFusion;
using EvroTra;
using EvroTra.RhinoGoldDataBase;
using RhinoGoldResources;
using RhinoSlicerComponent.LOC;
using AccountManager;
using static RhinoGold.UI.Settings.SettingsArchieverSingleton;
using System.IO.Compression;
using RhinoGoldRenderStudio;
using Color = System.Drawing.Color;

namespace RhinoGold.UI.Settings
{
    /// <summary>
    /// UI Setting control
    /// </summary>
    public partial class SettingsControl : UserControl
    {
       
    }
}
