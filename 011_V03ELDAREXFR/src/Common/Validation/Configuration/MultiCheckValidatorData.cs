using System;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace V03.ELDAREX.FR.Common.Validation.Configuration
{
    /// <summary>
    /// 複数条件の検証の設定を格納するクラスです。
    /// App.configに記述されている値に対応するプロパティを保持しています。
    /// </summary>
    public class MultiCheckValidatorData : ValueValidatorData
    {
        /// <summary>
        /// RuleSetList
        /// </summary>
        public string[] RuleSetCollection { get; set; }

        /// <summary>
        /// 途中中断するか否か
        /// </summary>
        public bool Interruption { get; set; }

        /// <summary>
        /// <see cref="MultiCheckValidatorData"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public MultiCheckValidatorData()
        {
        }

        protected override Validator DoCreateValidator(Type targetType)
        {
            return new MultiCheckValidator(
                MessageTemplate,
                Tag,
                Negated,
                RuleSetCollection,
                Interruption);
        }
    }
}
