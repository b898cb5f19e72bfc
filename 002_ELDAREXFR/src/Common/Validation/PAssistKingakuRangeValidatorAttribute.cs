/*
 * Declares a validation attribute that builds a range validator for amount values from string
 * bounds and boundary types. The constructor sets the bounds to 0 and decimal's largest value.
 * Empty bounds and unset types are resolved in the getters only when they are read, so the order
 * in which named arguments are set does not matter. DoCreateValidator passes the resolved values,
 * with the message template, tag and negation flag, to PAssistKingakuRangeValidator.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using ELDAREX.FR.Common.Utils;

namespace ELDAREX.FR.Common.Validation
{
    /// <summary>
    /// 金額項目の値が指定した範囲内であるかどうかを検証する検証者を生成する属性を表します。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public class PAssistKingakuRangeValidatorAttribute : ValueValidatorAttribute
    {
        /// <summary>下限境界値</summary>
        private string _lowerBound;

        /// <summary>下限境界型</summary>
        private RangeBoundaryType? _lowerBoundType;

        /// <summary>上限境界値</summary>
        private string _upperBound;

        /// <summary>上限境界型</summary>
        private RangeBoundaryType? _upperBoundType;

        /// <summary>
        /// Initializes a new instance of the <see cref="PAssistKingakuRangeValidatorAttribute"/> class.
        /// </summary>
        public PAssistKingakuRangeValidatorAttribute()
        {
            this.LowerBound = "0";
            // new decimal(-1, -1, -1, false, 0) sets all 96 mantissa bits with scale 0, giving
            // decimal.MaxValue (79228162514264337593543950335), so the default upper bound admits
            // any representable decimal.
            this.UpperBound = new decimal(-1, -1, -1, false, 0).ToString(StringChecks.NUM_FMT_PROVIDER);
        }

        /// <summary>
        /// 検証者のインスタンスを生成するメソッドです。
        /// </summary>
        /// <param name="targetType">対象となるタイプ</param>
        /// <returns>検証者のインスタンス</returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
            // Reads the public getters, not the fields, so an empty bound arrives as "0" paired
            // with RangeBoundaryType.Ignore.
            return new PAssistKingakuRangeValidator(this.LowerBound, this.LowerBoundType, this.UpperBound, this.UpperBoundType, this.MessageTemplate, this.Tag, this.Negated);
        }

        /// <summary>
        /// 下限境界値。
        /// </summary>
        public string LowerBound
        {
            get
            {
                // A null or empty bound reads as "0", and LowerBoundType reports Ignore in the
                // same case, so the pair passed on is ("0", Ignore).
                return string.IsNullOrEmpty(this._lowerBound) ? "0" : this._lowerBound;
            }

            set
            {
                this._lowerBound = value;
            }
        }

        /// <summary>
        /// 下限境界型。
        /// </summary>
        public RangeBoundaryType LowerBoundType
        {
            get
            {
                // An empty bound overrides any explicitly set type: for example, LowerBound = ""
                // with LowerBoundType = Exclusive still gives Ignore. A non-empty bound with no
                // type set gives Inclusive.
                return string.IsNullOrEmpty(this._lowerBound) ? RangeBoundaryType.Ignore : this._lowerBoundType ?? RangeBoundaryType.Inclusive;
            }

            set
            {
                // The nullable field tells "never set" apart from an explicit value, which lets
                // the getter fall back to Inclusive.
                this._lowerBoundType = new RangeBoundaryType?(value);
            }
        }

        /// <summary>
        /// 上限境界値。
        /// </summary>
        public string UpperBound
        {
            get
            {
                // Mirrors LowerBound: an empty upper bound reads as "0", and UpperBoundType
                // reports Ignore.
                return string.IsNullOrEmpty(this._upperBound) ? "0" : this._upperBound;
            }

            set
            {
                this._upperBound = value;
            }
        }

        /// <summary>
        /// 上限境界型。
        /// </summary>
        public RangeBoundaryType UpperBoundType
        {
            get
            {
                // Same resolution as LowerBoundType, keyed on the upper bound field.
                return string.IsNullOrEmpty(this._upperBound) ? RangeBoundaryType.Ignore : this._upperBoundType ?? RangeBoundaryType.Inclusive;
            }

            set
            {
                this._upperBoundType = new RangeBoundaryType?(value);
            }
        }
    }
}
