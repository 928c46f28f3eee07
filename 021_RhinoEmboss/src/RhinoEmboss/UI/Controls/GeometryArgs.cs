/*
 * Event data holding three independent boolean flags that senders and handlers can read and change
 * after construction.
 */
namespace RhinoEmboss.UI.Controls
{
    public class GeometryArgs: System.EventArgs
    {
        /// <summary>
        /// Only Flip is set here; SelectSimilar and SelectAll stay false until their setters are
        /// called.
        /// </summary>
        public GeometryArgs(bool flip)
        {
            Flip = flip;
        }

        private bool flip;
        public bool Flip
        {
            get
            {
                return flip;
            }
            set
            {
                flip = value;
            }
        }
        
        private bool selectSimilar;
        public bool SelectSimilar
        {
            get
            {
                return selectSimilar;
            }
            set
            {
                selectSimilar = value;
            }
        }

        private bool selectAll;
        public bool SelectAll
        {
            get
            {
                return selectAll;
            }
            set
            {
                selectAll = value;
            }
        }
    }
}
