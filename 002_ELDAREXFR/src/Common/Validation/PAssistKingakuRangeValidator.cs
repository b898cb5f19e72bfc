/*
 * Validator that checks an amount string against a lower and an upper bound, each of which may be
 * inclusive, exclusive or ignored. The constructor parses both bounds, rejects negative ones,
 * formats them with thousands separators for messages, and builds a combined boundary key such as
 * "Inclusive_Exclusive"; an unsupported combination throws. That key chooses the default message
 * template in both template properties. It is also passed with the bounds to
 * StringChecks.IsKingakuString in DoValidate. All fields are assigned only in the constructor and
 * are read through properties afterwards.
 */
using System;
using System.Globalization;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna;
using Terasoluna.Validation.Properties;

using ELDAREX.FR.Common.Utils;

namespace ELDAREX.FR.Common.Validation {
    /// <summary>
    /// 金額が指定した範囲内であるかどうかを検証します。
    /// </summary>
    public class PAssistKingakuRangeValidator : ValueValidator {

        /// <summary>
        /// 下限と上限の境界種別を組み合わせるためのパターン。
        /// </summary>
        private static readonly string PATTERN_FORMAT = "{0}_{1}";
        /// <summary>
        /// Combined key of the form "&lt;lower&gt;_&lt;upper&gt;", built in the constructor. It is
        /// empty only until the constructor has run.
        /// </summary>
        private string _rangeBoundaryType = "";

        /// <summary>
        /// Parsed lower bound. It is also the out target of TryParse in the constructor.
        /// </summary>
        private decimal _lowerBound = 0;
        /// <summary>
        /// コンポーネント設定ファイルでLowerBoundプロパティに指定された値を返却します。
        /// </summary>
        public decimal LowerBound {
            get { return this._lowerBound; }
        }

        /// <summary>
        /// Lower bound formatted as "#,##0"; for example, 1500000 becomes "1,500,000". It fills
        /// message placeholder {3}.
        /// </summary>
        private string _lowerBoundKingaku = "";
        /// <summary>
        /// 下限値を金額表記に整形した文字列を返却します。
        /// </summary>
        public string LowerBoundKingaku
        {
            get { return this._lowerBoundKingaku; }
        }

        /// <summary>
        /// Parsed upper bound. It is the out target of the second TryParse.
        /// </summary>
        private decimal _upperBound = 0;
        /// <summary>
        /// コンポーネント設定ファイルでUpperBoundプロパティに指定された値を返却します。
        /// </summary>
        public decimal UpperBound {
            get { return this._upperBound; }
        }
        
        /// <summary>
        /// Upper bound formatted the same way as the lower bound. It fills message placeholder {5}.
        /// </summary>
        private string _upperBoundKingaku = "";
        /// <summary>
        /// 上限値を金額表記に整形した文字列を返却します。
        /// </summary>
        public string UpperBoundKingaku
        {
            get { return this._upperBoundKingaku; }
        }

        /// <summary>
        /// 下限と上限の境界種別を組み合わせた文字列を返却します。
        /// </summary>
        public string RangeBoundType {
            get { return this._rangeBoundaryType; }
        }

        /// <summary>
        /// <see cref="PAssistKingakuRangeValidator"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="lowerBound">
        /// 金額の許容範囲の下限値。
        /// </param>
        /// <param name="lowerBoundType">
        /// 金額の許容範囲の下限値に下限値を含めるか否か。
        /// </param>
        /// <param name="upperBound">
        /// 金額の許容範囲の上限値。
        /// </param>
        /// <param name="upperBoundType">
        /// 金額の許容範囲の上限値に上限値を含めるか否か。
        /// </param>
        /// <param name="messageTemplate">
        /// 検証に失敗した際に使用するメッセージテンプレート。
        /// </param>
        /// <param name="tag">
        /// <see cref="PAssistKingakuRangeValidator"/> タグとして使用されるオブジェクト。
        /// 未設定の場合はnullの参照を指定すること。
        /// </param>
        /// <param name="negated">
        /// 論理値。検証結果を反転し、検証に失敗した場合にメッセージテンプレートを使用する際は true、
        /// その他の場合は false。
        /// </param>
        /// <exception cref="ArgumentException">
        /// lowerBoundで指定された値を数値に変換できない場合に発生します。<br />
        /// upperBoundで指定された値を数値に変換できない場合に発生します。
        /// </exception>
        /// <exception cref="ArgumentOutOfRangeException">
        /// lowerBoundで指定された値が0未満である場合に発生します。<br />
        /// upperBoundで指定された値が0未満である場合に発生します。
        /// </exception>
        /// <exception cref="ArgumentException">
        /// lowerBoundTypeで指定された値が不正である場合に発生します。<br />
        /// upperBoundTypeで指定された値が不正である場合に発生します。
        /// </exception>
        public PAssistKingakuRangeValidator(
            string lowerBound, RangeBoundaryType lowerBoundType,
            string upperBound, RangeBoundaryType upperBoundType,
            string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated) {

            // AllowThousands is the only style flag. Group separators are accepted, but a decimal
            // point, a sign or surrounding spaces make parsing fail and throw ArgumentException.
            // With a comma separator, "1,000" parses to 1000 while "10.5" throws.
            if (!Decimal.TryParse(lowerBound, NumberStyles.AllowThousands, StringChecks.NUM_FMT_PROVIDER, out this._lowerBound)) {
                // 数値変換失敗時
                throw new ArgumentException(
                    MessageResources.ErrorInvalidPropertyNumberFormat.GetMessage("lowerBound", 0),
                    "lowerBound");
            }
            // The upper bound is parsed the same way. Both bounds must parse before either is
            // range checked.
            if (!Decimal.TryParse(upperBound, NumberStyles.AllowThousands, StringChecks.NUM_FMT_PROVIDER, out this._upperBound)) {
                // 数値変換失敗時
                throw new ArgumentException(
                    MessageResources.ErrorInvalidPropertyNumberFormat.GetMessage("upperBound", 0),
                    "upperBound");
            }
            // A bound below zero is rejected with ArgumentOutOfRangeException carrying the raw
            // string as given.
            if (this.LowerBound < 0) {
                // LowerBoundで指定された値が0未満である場合
                throw new ArgumentOutOfRangeException(
                    "lowerBound",
                    lowerBound,
                    MessageResources.ErrorInvalidArgumentNotGreaterThan.GetMessage("lowerBound", 0));
            }
            if (this.UpperBound < 0) {
                // UpperBoundで指定された値が0未満である場合
                throw new ArgumentOutOfRangeException(
                    "upperBound",
                    upperBound,
                    MessageResources.ErrorInvalidArgumentNotGreaterThan.GetMessage("upperBound", 0));
            }

            // The bounds are formatted once here so that every failure message reuses the same
            // text, with group separators and no fraction digits.
            this._lowerBoundKingaku = LowerBound.ToString("#,##0", StringChecks.NUM_FMT_PROVIDER);
            this._upperBoundKingaku = UpperBound.ToString("#,##0", StringChecks.NUM_FMT_PROVIDER);

            // 上下限判定文言を作成
            this._rangeBoundaryType = string.Format(CultureInfo.InvariantCulture,
                    PATTERN_FORMAT, lowerBoundType.ToString(), upperBoundType.ToString());

            // Eight of the nine combinations of the three boundary types are accepted.
            // Ignore_Ignore throws here. Enum names are used as they are, so lowerBoundType
            // Inclusive with upperBoundType Exclusive yields "Inclusive_Exclusive".
            if (!RangeBoundType.Equals("Ignore_Inclusive")
                && !RangeBoundType.Equals("Ignore_Exclusive")
                && !RangeBoundType.Equals("Inclusive_Ignore")
                && !RangeBoundType.Equals("Inclusive_Inclusive")
                && !RangeBoundType.Equals("Inclusive_Exclusive")
                && !RangeBoundType.Equals("Exclusive_Ignore")
                && !RangeBoundType.Equals("Exclusive_Inclusive")
                && !RangeBoundType.Equals("Exclusive_Exclusive")) {

                throw new ArgumentException(
                    MessageResources.ErrorInvalidArgumentNotSupportedEncoding.GetMessage("lowerBoundType or UpperBoundType", 0),
                    "lowerBoundType or UpperBoundType");
            }        
        }

        #region ValueValidatorの実装
        /// <summary>
        /// <para>このクラスのプロパティが <see langword="false"/> であるときの
        /// 検証失敗時の既定のメッセージテンプレート文字列に取得します。</para>
        /// <para><see cref="ValueValidator.MessageTemplate"/>が指定されている場合は
        /// そちらのメッセージテンプレートが使用されます。</para>
        /// </summary>
        /// <value>
        /// 検証失敗時の既定のメッセージテンプレート文字列。
        /// </value>
        protected override string DefaultNegatedMessageTemplate {
            get {
                // Picks the template for negated validators from the boundary key. Any key not
                // listed falls to the default template.
                switch (this.RangeBoundType) {
                    case "Ignore_Inclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorIgnoreInclusiveOther;
                    case "Ignore_Exclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorIgnoreExclusiveOther;
                    case "Inclusive_Ignore":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorInclusiveIgnoreOther;
                    case "Inclusive_Inclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorInclusiveInclusiveOther;
                    case "Inclusive_Exclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorInclusiveExclusiveOther;
                    case "Exclusive_Ignore":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorExclusiveIgnoreOther;
                    case "Exclusive_Inclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorExclusiveInclusiveOther;
                    case "Exclusive_Exclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorExclusiveExclusiveOther;
                    case "Equal_Equal":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorEqualEqualOther;
                    default:
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorDefaultOther;
                }           
            }
        }

        /// <summary>
        /// <para>このクラスのプロパティが <see langword="true"/> であるときの
        /// 検証失敗時の既定のメッセージテンプレート文字列に取得します。</para>
        /// <para><see cref="ValueValidator.MessageTemplate"/>が指定されている場合は
        /// そちらのメッセージテンプレートが使用されます。</para>
        /// </summary>
        /// <value>
        /// 検証失敗時の既定のメッセージテンプレート文字列。
        /// </value>
        protected override string DefaultNonNegatedMessageTemplate {
            get {

                // Same key-based selection for non-negated validators. The chosen template can use
                // the placeholders that GetMessage supplies.
                switch (this.RangeBoundType) {
                    case "Ignore_Inclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorIgnoreInclusive;
                    case "Ignore_Exclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorIgnoreExclusive;
                    case "Inclusive_Ignore":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorInclusiveIgnore;
                    case "Inclusive_Inclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorInclusiveInclusive;
                    case "Inclusive_Exclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorInclusiveExclusive;
                    case "Exclusive_Ignore":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorExclusiveIgnore;
                    case "Exclusive_Inclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorExclusiveInclusive;
                    case "Exclusive_Exclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorExclusiveExclusive;
                    case "Equal_Equal":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorEqualEqual;
                    default:
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorDefault;
                }   
            }
        }

        /// <summary>
        /// <para>
        /// 検証に失敗した場合に使用するメッセージを取得します。</para>
        /// <para>このメソッドはオーバーライドして使用することを想定しています。</para>
        /// <para>
        /// <see cref="ValueValidator.MessageTemplate"/>が指定されている場合は
        /// そちらのメッセージテンプレートが使用されます。</para>
        /// </summary>
        /// <param name="objectToValidate">検証するオブジェクト。</param>
        /// <param name="key">検証対象の識別に使用するキー。</param>
        /// <returns>
        /// 検証で使用するメッセージ。
        /// </returns>
        protected override string GetMessage(object objectToValidate, string key) {
            // The placeholder order is what the message resources rely on: {0} value, {1} key, {2}
            // Tag, {3} formatted lower bound, {4} empty, {5} formatted upper bound, {6} empty.
            // With bounds 1 and 9999999 the message sees {3}="1" and {5}="9,999,999".
            return string.Format(
               CultureInfo.CurrentUICulture,
               this.MessageTemplate,
               objectToValidate,
               key,
           this.Tag,
               LowerBoundKingaku,
               "",
               UpperBoundKingaku,
               ""
                );
        }

        /// <summary>
        /// <para>
        /// オブジェクトを検証します。</para>
        /// <para>このメソッドはオーバーライドして使用することを想定しています。</para>
        /// </summary>
        /// <param name="objectToValidate">検証するオブジェクト。</param>
        /// <param name="currentTarget">検証対象オブジェクトを含むオブジェクト。
        /// プロパティを検証する場合、プロパティのオーナーオブジェクト。<br />
        /// 検証対象のオブジェクトがプロパティ値以外である場合は null。</param>
        /// <param name="key">検証対象の識別に使用するキー。</param>
        /// <param name="validationResults">
        /// 検証結果を蓄積する <see cref="ValidationResults"/>。
        /// </param>
        protected override void DoValidate(object objectToValidate,
                object currentTarget,
                string key,
                ValidationResults validationResults) {
            // Checked before the skips below, so it applies even to null or empty values.
            ArgumentChecker.CheckNotNull("validationResults", validationResults);

            // Null and empty values pass. Presence has to be enforced by another validator.
            if (objectToValidate == null) {
                // 検証対象オブジェクトがnullならスキップ
                return;
            }

            // オブジェクト文字列化
            string targetStr = objectToValidate.ToString();

            // The raw text, not a parsed number, is what goes into the range check and the
            // message.
            if (targetStr.Length == 0) {
                // 文字列長0ならスキップ
                return;
            }

            // 金額範囲チェック
            if (StringChecks.IsKingakuString(targetStr, LowerBound, UpperBound, RangeBoundType) == this.Negated) {
                // Reached when the range check result equals Negated. A non-negated validator logs
                // out-of-range values; a negated one logs in-range values. The message shows the
                // value exactly as entered.
                this.LogValidationResult(validationResults, this.GetMessage(targetStr, key), currentTarget, key);
            }
        }
        #endregion ValueValidatorの実装
    }
}
