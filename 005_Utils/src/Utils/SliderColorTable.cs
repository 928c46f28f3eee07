/*
 * Restyles sliders through the DotNetBar global renderer's Office 2007 color table. Both methods
 * change nothing unless that renderer is an Office2007Renderer, and their edits apply wherever
 * that shared table is used.
 */
using System.Drawing;

using Rhino;

using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;

namespace Utils {
    public class SliderColorTable {
        public SliderColorTable() {
        }

        public static void ColorTable() {
            if (GlobalManager.Renderer is Office2007Renderer) {
                Office2007ColorTable representingColours = ((Office2007Renderer)GlobalManager.Renderer).ColorTable;
                // Sets DarkCyan track lines and part foregrounds for the default, hover and
                // pressed states alike, so the slider keeps one color while it is used.
                representingColours.Slider.Default.TrackLineColor = Color.DarkCyan;
                representingColours.Slider.MouseOver.TrackLineColor = Color.DarkCyan;
                representingColours.Slider.Pressed.TrackLineColor = Color.DarkCyan;

                representingColours.Slider.Default.PartForeColor = Color.DarkCyan;
                representingColours.Slider.MouseOver.PartForeColor = Color.DarkCyan;
                representingColours.Slider.Pressed.PartForeColor = Color.DarkCyan;
            }
        }

        public static void SkinColorTable(Color inputColor) {
            if ((GlobalManager.Renderer is Office2007Renderer)) {
                Office2007ColorTable representingColours = ((Office2007Renderer)GlobalManager.Renderer).ColorTable;

                // Blend stops at positions 0.0 and 1.0 give a White-to-Gainsboro gradient across
                // the default-state background of the slider part.
                BackgroundColorBlend bgcb_deft = new BackgroundColorBlend(Color.White, 0.0f);
                BackgroundColorBlend bgcb_deft1 = new BackgroundColorBlend(Color.Gainsboro, 1.0f);

                BackgroundColorBlendCollection bgcbc_deft = new BackgroundColorBlendCollection();
                bgcbc_deft.Add(bgcb_deft);
                bgcbc_deft.Add(bgcb_deft1);

                representingColours.Slider.Default.PartBackground.Colors =
                    bgcbc_deft;
            }
        }
    }
}
