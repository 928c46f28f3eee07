/*
 * Holds serializable integer division counts and double dimensions: a diameter and X/Y pairs for
 * top, middle and bottom. Every field has a default(T) initializer, 0, and the constructor then
 * sets every property to a fixed starting value, so a new instance is never all zeros.
 * Deserialization does not call the constructor. A member missing from the stream therefore stays
 * at 0 instead of taking these starting values. Each property reads or writes its field with no
 * validation.
 */
using System.Runtime.Serialization;

namespace ClayTools
{
    [DataContract]
    public class ShapeDimensions
    {
        /// <summary>
        /// The assignments go through the properties, which store straight into the fields, so the
        /// order of these lines does not matter.
        /// </summary>
        public ShapeDimensions()
        {
            this.Diameter = 25;
            this.DivAlong = 20;
            this.TopX = 5;
            this.TopY = 3;
            // Top, middle and bottom all start at 5 by 3, so the three levels are identical until
            // one is changed. Changing one leaves the others as they are.
            this.MiddleX = 5;
            this.MiddleY = 3;
            this.BottomX = 5;
            this.BottomY = 3;
            // The four directional counts start at 5, 3, 3 and 3, so DivN differs from the other
            // three by default.
            this.DivN = 5;
            this.DivS = 3;
            this.DivW = 3;
            this.DivE = 3;
        }

        /// <summary>
        /// default(int) is 0, the same value the field would have with no initializer at all.
        /// </summary>
        [DataMember]
        private int divAlong = default(int);
        /// <summary>
        /// 圆环上的分段数
        /// </summary>
        public int DivAlong
        {
            get
            {
                return divAlong;
            }
            set
            {
                // The count is stored unchecked, so zero or negative values are kept.
                divAlong = value;
            }
        }

        [DataMember]
        private int divN = default(int);
        /// <summary>
        /// N Div
        /// </summary>
        public int DivN
        {
            get
            {
                return divN;
            }
            set
            {
                // Each directional count is independent; setting one does not adjust the others.
                divN = value;
            }
        }

        [DataMember]
        private int divS = default(int);
        /// <summary>
        /// S Div
        /// </summary>
        public int DivS
        {
            get
            {
                return divS;
            }
            set
            {
                divS = value;
            }
        }

        [DataMember]
        private int divW = default(int);
        /// <summary>
        /// W Div
        /// </summary>
        public int DivW
        {
            get
            {
                return divW;
            }
            set
            {
                divW = value;
            }
        }

        [DataMember]
        private int divE = default(int);
        /// <summary>
        /// E Div
        /// </summary>
        public int DivE
        {
            get
            {
                return divE;
            }
            set
            {
                divE = value;
            }
        }

        /// <summary>
        /// Diameter is the only double here that is not part of an X/Y pair.
        /// </summary>
        [DataMember]
        private double diameter = default(double);
        /// <summary>
        /// 圆环的直径
        /// </summary>
        public double Diameter
        {
            get
            {
                return diameter;
            }
            set
            {
                // Any double is accepted, including zero or a negative diameter.
                diameter = value;
            }
        }

        /// <summary>
        /// Each of the top, middle and bottom pairs is two independent doubles, and nothing keeps X
        /// and Y in proportion.
        /// </summary>
        [DataMember]
        private double topX = default(double);
        /// <summary>
        /// Top X
        /// </summary>
        public double TopX
        {
            get
            {
                return topX;
            }
            set
            {
                topX = value;
            }
        }

        [DataMember]
        private double topY = default(double);
        /// <summary>
        /// Top Y
        /// </summary>
        public double TopY
        {
            get
            {
                return topY;
            }
            set
            {
                topY = value;
            }
        }

        [DataMember]
        private double middleX = default(double);
        /// <summary>
        /// Middle X
        /// </summary>
        public double MiddleX
        {
            get
            {
                return middleX;
            }
            set
            {
                middleX = value;
            }
        }

        [DataMember]
        private double middleY = default(double);
        /// <summary>
        /// Middle Y
        /// </summary>
        public double MiddleY
        {
            get
            {
                return middleY;
            }
            set
            {
                middleY = value;
            }
        }

        [DataMember]
        private double bottomX = default(double);
        /// <summary>
        /// Bottom X
        /// </summary>
        public double BottomX
        {
            get
            {
                return bottomX;
            }
            set
            {
                bottomX = value;
            }
        }

        [DataMember]
        private double bottomY = default(double);
        /// <summary>
        /// Bottom Y
        /// </summary>
        public double BottomY
        {
            get
            {
                return bottomY;
            }
            set
            {
                bottomY = value;
            }
        }

    }
}
