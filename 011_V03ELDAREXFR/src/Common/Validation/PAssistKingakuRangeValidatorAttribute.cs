/*
 * Declares an attribute that builds a PAssistKingakuRangeValidator from its bound strings and
 * boundary types. The getters fill in defaults: an empty bound string reads as "0" and switches
 * that side's type to Ignore. An unset type on a non-empty bound reads as Inclusive.
 * DoCreateValidator passes these resolved values on, so an invalid number or an Ignore_Ignore pair
 * throws when the validator is created.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using V03.ELDAREX.FR.Common.Utils;

namespace V03.ELDAREX.FR.Common.Validation
{
    /// <summary>
    /// 金額の範囲を制限するためにプロパティに適用できる
    /// <see cref="PAssistKingakuRangeValidator"/> を宣言的に作成する属性。
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Field | AttributeTargets.Method |
        AttributeTargets.Property | AttributeTargets.Class |
        AttributeTargets.Parameter,
        AllowMultiple = true,
        Inherited = false)]
    public class PAssistKingakuRangeValidatorAttribute : ValueValidatorAttribute
    {
        private string _lowerBound;
        /// <summary>
        /// Nullable so that an unset type can be told apart from an explicit choice. The getter
        /// then substitutes Inclusive.
        /// </summary>
        private RangeBoundaryType? _lowerBoundType;
        private string _upperBound;
        private RangeBoundaryType? _upperBoundType;

        /// <summary>
        /// <see cref="PAssistKingakuRangeValidatorAttribute"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public PAssistKingakuRangeValidatorAttribute()
        {
            // The defaults give a range from zero up to decimal.MaxValue. MaxValue is written
            // without group separators, and that text still parses under AllowThousands.
            LowerBound = "0";
            UpperBound = decimal.MaxValue.ToString(StringChecks.NUM_FMT_PROVIDER);
        }

        /// <summary>
        /// この属性に対応する <see cref="PAssistKingakuRangeValidator"/> インスタンスを作成します。
        /// </summary>
        /// <param name="targetType">検証対象である値のタイプ</param>
        /// <returns>設定値から作成された <see cref="PAssistKingakuRangeValidator"/></returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
            return new PAssistKingakuRangeValidator(
                LowerBound, LowerBoundType,
                UpperBound, UpperBoundType,
                MessageTemplate, Tag, Negated);
        }

        /// <summary>
        /// 検証対象となる文字列の下限として比較に使用する文字列。
        /// </summary>
        public string LowerBound
        {
            // A null or empty setting reads as "0", so the validator always receives a parsable
            // lower bound.
            get { return !string.IsNullOrEmpty(_lowerBound) ? _lowerBound : "0"; }
            set { _lowerBound = value; }
        }

        /// <summary>
        /// 境界値が含まれるか含まれないかを取得または設定します。
        /// </summary>
        public RangeBoundaryType LowerBoundType
        {
            // Looks at the raw field, not the property. If LowerBound was set to empty, this side
            // is Ignore whatever type was set; otherwise it is the set type, or Inclusive if none
            // was set.
            get { return !string.IsNullOrEmpty(_lowerBound) ? _lowerBoundType ?? RangeBoundaryType.Inclusive : RangeBoundaryType.Ignore; }
            set { _lowerBoundType = value; }
        }

        /// <summary>
        /// 検証対象となる文字列の上限として比較に使用する文字列。
        /// </summary>
        public string UpperBound
        {
            // As with the lower bound, an empty setting reads as "0".
            get { return !string.IsNullOrEmpty(_upperBound) ? _upperBound : "0"; }
            set { _upperBound = value; }
        }

        /// <summary>
        /// 境界値が含まれるか含まれないかを取得または設定します。
        /// </summary>
        public RangeBoundaryType UpperBoundType
        {
            // Follows the same rule as LowerBoundType. If both bound strings are set to empty,
            // both types become Ignore and the validator constructor rejects the pair.
            get { return !string.IsNullOrEmpty(_upperBound) ? _upperBoundType ?? RangeBoundaryType.Inclusive : RangeBoundaryType.Ignore; }
            set { _upperBoundType = value; }
        }
    }
}
