/*
 * Keeps a list of at least two curves, a second list object that holds the same curves, the
 * original curve count, and several flag and count options. The constructor stores the caller's
 * list as Curves, copies its entries into a new list as CurveCopy, records the count, and sets
 * AllClosed by checking every curve. Curves has no DataMember attribute. After deserialization
 * only CurveCopy and the scalar options come back, and Curves is null. All other properties read
 * or write their field with no validation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Rhino.Geometry;

namespace ClayTools
{
    /// <summary>
    /// 自由面的参数类
    /// </summary>
    [DataContract]
    public class CurveSequence
    {
        #region 字段

        // "ends"
        [DataMember]
        private int currentIndex;
        [DataMember]
        private bool isFlipped = false;

        //"reduceline"
        [DataMember]
        private bool hasGap = false;

        //"reducemode"
        [DataMember]
        private bool allClosed = false;

        //百分比
        [DataMember]
        private bool isEnabled;


        /// <summary>
        /// This is set once from the input count. Because it is separate from CurveCopy, adding or
        /// removing entries in that list does not update it.
        /// </summary>
        [DataMember]
        private int curveCount;


        //"dual"
        [DataMember]
        private int sampleCount = 0;

        /// <summary>
        /// This is a separate List object from curves, so adding or removing entries in one leaves
        /// the other as it is. Both lists hold the same Curve instances, so a change made to one of
        /// those curves is visible through both.
        /// </summary>
        [DataMember]
        private List<Curve> curveCopy;

        /// <summary>
        /// This field is not serialized, so it is null after deserialization until the Curves
        /// setter assigns it.
        /// </summary>
        private List<Curve> curves;

        #endregion 字段

        #region 属性

        /// <summary>
        /// 关联线的首尾类型
        /// </summary>
        public int CurrentIndex
        {
            get
            {
                return currentIndex;
            }
            set
            {
                currentIndex = value;
            }
        }
      

        /// <summary>
        /// 是否选择减少引导线 
        /// </summary>
        public bool IsFlipped
        {
            get
            {
                return isFlipped;
            }
            set
            {
                isFlipped = value;
            }
        }
        /// <summary>
        /// 是否选择减少蒙皮线
        /// </summary>
        public bool HasGap
        {
            get
            {
                return hasGap;
            }
            set
            {
                hasGap = value;
            }
        }
        /// <summary>
        /// 所有引导线是否都闭合
        /// </summary>
        public bool AllClosed
        {
            get
            {
                return allClosed;
            }
            set
            {
                allClosed = value;
            }
        }
        /// <summary>
        /// 减少模式 true为百分比
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                isEnabled = value;
            }
        }

        /// <summary>
        /// 引导线,显示的线
        /// </summary>
        public List<Curve> Curves
        {
            get
            {
                return curves;
            }
            set
            {
                curves = value;
            }
        }

        /// <summary>
        /// 减少后的蒙皮线
        /// </summary>
        public List<Curve> CurveCopy
        {
            get
            {
                return curveCopy;
            }
            set
            {
                curveCopy = value;
            }
        }

        /// <summary>
        /// 减少量
        /// </summary>
        public int SampleCount
        {
            get
            {
                return sampleCount;
            }
            set
            {
                sampleCount = value;
            }
        }

        /// <summary>
        /// 原始跨线数量
        /// </summary>
        public int CurveCount
        {
            get
            {
                return curveCount;
            }
            set
            {
                curveCount = value;
            }
        }
        #endregion 属性

        #region 构造函数

        public CurveSequence(List<Curve> sourceCurves)
        {
            // For null or fewer than two curves the constructor returns at once, and every field
            // keeps its initializer. Curves and CurveCopy stay null, CurrentIndex and CurveCount
            // are 0, IsEnabled is false and SampleCount is 0.
            if (sourceCurves == null || sourceCurves.Count < 2) return;
            // This stores the caller's list itself, not a copy, so changes the caller makes to
            // that list show through Curves.
            curves = sourceCurves;
            curveCopy = new List<Curve>(curves);
            // The starting value, -1, is not a valid list position.
            currentIndex = -1;
            isFlipped = false;
            hasGap = false;
            isEnabled = true;
            curveCount = sourceCurves.Count;
            sampleCount = 5;
            // This must come after curves is assigned because the check reads that field. Two
            // closed circles give true; a closed circle with an open line gives false.
            allClosed = AreAllCurvesClosed();
        }

        #endregion 构造函数

        /// <summary>
        /// 判断所有引导线是否都闭合
        /// </summary>
        /// <returns></returns>
        private bool AreAllCurvesClosed()
        {
            // This repeats the constructor's guard, so a call with missing or too few curves
            // returns false without iterating.
            if (curves == null || curves.Count < 2)
                return false;

            bool allClosed = true;
            // The loop stops at the first open curve. It cannot start on an empty list because the
            // count guard above returns first.
            foreach (var curve in curves)
            {
                if (!curve.IsClosed)
                {
                    allClosed = false;
                    break;
                }
            }
            return allClosed;
        }
    }
}
