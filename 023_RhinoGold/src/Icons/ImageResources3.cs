using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Icons
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    internal class ImageResources3
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal ImageResources3()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    ResourceManager temp = new ResourceManager(StringTable2.ReadString(187), typeof(ImageResources3).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap Image1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(258), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Image2
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(267), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Image3
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(278), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Image4
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(287), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Image5
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(298), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Image6
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(309), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Image7
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(318), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Image8
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(327), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Image9
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(336), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap CloseButton
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(345), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap CloseButtonGrey
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(368), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap delete
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(399), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Fullscreen_capture_1302013_123456_PM
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(412), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Image10
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(485), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Image11
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(496), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Image12
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(507), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_1028_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(518), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_1088_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(549), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_2038_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(580), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_2058_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(611), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_2493_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(642), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_2520_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(673), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_3200_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(704), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_3221_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(735), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_3265_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(766), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_4120_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(797), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_4139_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(828), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_4320_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(859), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_4739_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(890), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_5000_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(921), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_5601_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(952), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_6228_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(983), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_6620_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(1014), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_6620_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(1045), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_6656_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(1072), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap SW02_6680_B_SZ1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(1103), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap BRAVERIO_background
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(1134), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap BRAVERIO_search
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(1175), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap braverio_tab_backgroung
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(1208), resourceCulture);
                return (Bitmap)obj;
            }
        }
    }
}
