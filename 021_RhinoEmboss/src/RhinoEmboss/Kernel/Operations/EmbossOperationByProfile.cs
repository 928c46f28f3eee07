/*
 * Emboss operation shaped by a brush profile, adding a height, an offset, a brush from the
 * session's brush library and inflate settings to the base options. Setting Brush raises both its
 * own Modified event and the base OnModified. Offset also marks the operation for recalculation,
 * which Height does not. Duplicate copies the core settings into a new instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Rhino.Geometry;
using Resources;

namespace RhinoEmboss.Kernel.Operations {
    [Serializable]
    internal class EmbossOperationByProfile : EmbossOperation, IHasHeight {
        /// <summary>
        /// Defaults are offset 5 and height 1, with gumballs shown and auto-smoothing on. The first
        /// library brush is taken only when the library is non-empty and that entry is not null;
        /// otherwise Brush stays null.
        /// </summary>
        public EmbossOperationByProfile() {
            _inflateCurves = new List<Curve>();
            var rand = new System.Random();
            Enable = true;
            ShowGumballs = true;
            Color = Color.FromArgb(rand.Next(255), rand.Next(255), rand.Next(255));
            CurvesID = new List<Guid>();
            _offset = 5;
            Height = 1;
            NeedToBeCalculate = true;
            DeleteInsideNestedCurves = false;
            AutoSmooth = true;
            if (SessionState.Instance.BrushLibrary.Brushes.Count == 0) {
                return;
            }
            if (SessionState.Instance.BrushLibrary.Brushes[0] != null) {
                _brush = SessionState.Instance.BrushLibrary.Brushes[0];
            }
        }

        private double _height;
        private double _offset;
        private BrushTemplate _brush;

        /// <summary>
        /// Handlers of Modified are kept out of serialization, and the event fires only when the
        /// Brush setter runs.
        /// </summary>
        [NonSerialized]
        private EventHandler OnBrushModified;

        public event EventHandler Modified {
            add { OnBrushModified += value; }
            remove { OnBrushModified -= value; }
        }

        public double Offset {
            get { return _offset; }
            set {
                _offset = value;
                NeedToBeCalculate = true;
                RaiseModified();
            }
        }

        public BrushTemplate Brush {
            get { return _brush; }
            set {
                _brush = value;
                if (OnBrushModified != null) {
                    OnBrushModified(this, null);
                }
                RaiseModified();
            }
        }

        public double Height {
            get { return _height; }
            set {
                _height = value;
                RaiseModified();
            }
        }

        public bool AutoSmooth { get; set; }

        private bool _inflate;

        public bool Inflate {
            get { return _inflate; }
            set { _inflate = value; }
        }

        private bool _inflateUniform;

        public bool InflateUniform {
            get { return _inflateUniform; }
            set { _inflateUniform = value; }
        }

        private Dictionary<NestedCurvesOneLevel, double> _inflateDistances;

        public Dictionary<NestedCurvesOneLevel, double> InflateDistances {
            get { return _inflateDistances; }
            set { _inflateDistances = value; }
        }

        private List<Curve> _inflateCurves;

        public List<Curve> InflateCurves {
            get { return _inflateCurves; }
            set { _inflateCurves = value; }
        }

        /// <summary>
        /// The brush is copied by assigning _brush without going through the Brush setter, so
        /// Modified is not raised. Offset is set before NeedToBeCalculate, so the copied flag
        /// stands. AutoSmooth, the inflate settings and DeleteInsideNestedCurves are not in the
        /// list, so the copy keeps the constructor's defaults for them.
        /// </summary>
        public override EmbossOperation Duplicate() {

            var ret = new EmbossOperationByProfile {
                Color = Color,
                Enable = Enable,
                ShowGumballs = ShowGumballs,
                Height = Height,
                _brush = _brush,
                CurvesID = CurvesID != null ? new List<Guid>(CurvesID) : null,
                Offset = _offset,
                NeedToBeCalculate = NeedToBeCalculate,
                Position = Position
            };
            return ret;
        }
    }
}
