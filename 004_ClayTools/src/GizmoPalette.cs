/*
 * Stores the colours a gizmo is drawn with as one mutable set. Each colour has a public get/set
 * property that starts from the default in its field or auto-property initializer. Nothing is
 * derived, so a caller can read or replace any colour at any time.
 */
namespace ClayTools
{
    public class GizmoPalette
    {
        /// <summary>
        /// Backing fields for the explicit properties below; each initializer is the colour its
        /// property returns until something sets it.
        /// </summary>
        private System.Drawing.Color xAxisColor = System.Drawing.Color.Red;
        /// <summary>
        /// FromArgb with three arguments sets alpha to 255, so this green is fully opaque like the
        /// named colours.
        /// </summary>
        private System.Drawing.Color yAxisColor = System.Drawing.Color.FromArgb(32, 250, 32);
        private System.Drawing.Color zAxisColor = System.Drawing.Color.Blue;
        private System.Drawing.Color hoverColor = System.Drawing.Color.Orange;
        private System.Drawing.Color normalColor = System.Drawing.Color.DarkBlue;
        private System.Drawing.Color highlightColor = System.Drawing.Color.Yellow;
        private System.Drawing.Color activeColor = System.Drawing.Color.DarkRed;
        private System.Drawing.Color disabledColor = System.Drawing.Color.DarkGreen;
        private System.Drawing.Color labelColor = System.Drawing.Color.NavajoWhite;
        private System.Drawing.Color outlineColor = System.Drawing.Color.Black;
        private System.Drawing.Color baseColor = System.Drawing.Color.SaddleBrown;
        /// <summary>
        /// These three are auto-properties with their own hidden storage, unlike the others, which
        /// wrap the fields above. DirectionColor starts as the same DarkBlue as normalColor, but
        /// the two values are independent.
        /// </summary>
        public System.Drawing.Color DirectionColor { get; set; } = System.Drawing.Color.DarkBlue;
        public System.Drawing.Color InactiveColor { get; set; } = System.Drawing.Color.Gray;
        public System.Drawing.Color DotColor { get; set; } = System.Drawing.Color.White;
        /// <summary>
        /// Empty constructor: every colour keeps its initializer until set.
        /// </summary>
        public GizmoPalette()
        {
        }

        public System.Drawing.Color BaseColor
        {
            get
            {
                return baseColor;
            }
            set
            {
                baseColor = value;
            }
        }

        public System.Drawing.Color XAxisColor
        {
            get
            {
                return xAxisColor;
            }
            set
            {
                xAxisColor = value;
            }
        }

        public System.Drawing.Color HoverColor
        {
            get
            {
                return hoverColor;
            }
            set
            {
                hoverColor = value;
            }
        }

        public System.Drawing.Color OutlineColor
        {
            get
            {
                return outlineColor;
            }
            set
            {
                outlineColor = value;
            }
        }

        public System.Drawing.Color YAxisColor
        {
            get
            {
                return yAxisColor;
            }
            set
            {
                yAxisColor = value;
            }
        }

        public System.Drawing.Color ZAxisColor
        {
            get
            {
                return zAxisColor;
            }
            set
            {
                zAxisColor = value;
            }
        }

        public System.Drawing.Color HighlightColor
        {
            get
            {
                return highlightColor;
            }
            set
            {
                highlightColor = value;
            }
        }

        public System.Drawing.Color ActiveColor
        {
            get
            {
                return activeColor;
            }
            set
            {
                activeColor = value;
            }
        }

        public System.Drawing.Color DisabledColor
        {
            get
            {
                return disabledColor;
            }
            set
            {
                disabledColor = value;
            }
        }

        public System.Drawing.Color LabelColor
        {
            get
            {
                return labelColor;
            }
            set
            {
                labelColor = value;
            }
        }

        /// <summary>
        /// TextColor reads and writes outlineColor, the same field as OutlineColor, so setting
        /// either one changes both, and its default is Black.
        /// </summary>
        public System.Drawing.Color TextColor
        {
            get
            {
                return outlineColor;
            }
            set
            {
                outlineColor = value;
            }
        }

        public System.Drawing.Color NormalColor
        {
            get
            {
                return normalColor;
            }
            set
            {
                normalColor = value;
            }
        }


    }
}
