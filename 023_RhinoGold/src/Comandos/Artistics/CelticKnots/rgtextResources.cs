// Stands in for the letter-tile images of the celtic knots dialog, which are missing from the
// sources: each is a blank 32 x 32 placeholder bitmap.
using System.Drawing;

namespace RGDesc
{
    internal static class rgtextResources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(32, 32);
        }

        internal static Bitmap key { get { return Blank(); } }
        internal static Bitmap key0l { get { return Blank(); } }
        internal static Bitmap key1l { get { return Blank(); } }
        internal static Bitmap key2 { get { return Blank(); } }
        internal static Bitmap key2l { get { return Blank(); } }
        internal static Bitmap key3 { get { return Blank(); } }
        internal static Bitmap key3l { get { return Blank(); } }
        internal static Bitmap key4 { get { return Blank(); } }
        internal static Bitmap key4l { get { return Blank(); } }
        internal static Bitmap key5 { get { return Blank(); } }
        internal static Bitmap key5l { get { return Blank(); } }
        internal static Bitmap key6 { get { return Blank(); } }
        internal static Bitmap key6l { get { return Blank(); } }
        internal static Bitmap key7l { get { return Blank(); } }
        internal static Bitmap key8l { get { return Blank(); } }
        internal static Bitmap key9l { get { return Blank(); } }
        internal static Bitmap keyapostrof { get { return Blank(); } }
        internal static Bitmap keyb { get { return Blank(); } }
        internal static Bitmap keyc { get { return Blank(); } }
        internal static Bitmap keycelsius { get { return Blank(); } }
        internal static Bitmap keycoma { get { return Blank(); } }
        internal static Bitmap keycorobrir { get { return Blank(); } }
        internal static Bitmap keycortancar { get { return Blank(); } }
        internal static Bitmap keyequal { get { return Blank(); } }
        internal static Bitmap keyf { get { return Blank(); } }
        internal static Bitmap keyg { get { return Blank(); } }
        internal static Bitmap keyguio { get { return Blank(); } }
        internal static Bitmap keyh { get { return Blank(); } }
        internal static Bitmap keyi { get { return Blank(); } }
        internal static Bitmap keyj { get { return Blank(); } }
        internal static Bitmap keyk { get { return Blank(); } }
        internal static Bitmap keyl { get { return Blank(); } }
        internal static Bitmap keym { get { return Blank(); } }
        internal static Bitmap keyn { get { return Blank(); } }
        internal static Bitmap keyo { get { return Blank(); } }
        internal static Bitmap keyp { get { return Blank(); } }
        internal static Bitmap keypunt { get { return Blank(); } }
        internal static Bitmap keypunticoma { get { return Blank(); } }
        internal static Bitmap keyr { get { return Blank(); } }
        internal static Bitmap keyslash { get { return Blank(); } }
        internal static Bitmap keyt { get { return Blank(); } }
        internal static Bitmap keyu { get { return Blank(); } }
        internal static Bitmap keyv { get { return Blank(); } }
        internal static Bitmap keyx { get { return Blank(); } }
        internal static Bitmap keyy { get { return Blank(); } }
        internal static Bitmap keyz { get { return Blank(); } }
    }
}
