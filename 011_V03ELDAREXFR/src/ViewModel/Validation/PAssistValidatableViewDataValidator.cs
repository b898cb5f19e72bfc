/*
 * Validates view data objects with Enterprise Library validators and writes the failures back onto
 * them as per-property error messages. ValidateAll walks the tree depth-first through each node's
 * TreeNodeHolder. For every node that is ValidatableViewData and has a ruleset derived from the
 * root ruleset, it runs the type's validator. Results that do not depend on a property are
 * gathered in a thread-static ValidationResults and attached to the root as a whole-view-data
 * error; the field is set to null again afterwards. ValidateProperty re-runs one property's
 * validator and carries over earlier results from validators marked with
 * EventSpecificValidationAttribute. The ByDefaultRuleset methods ask RulesetManager for a ruleset
 * and do nothing when it returns null. Validating view data whose type is not intercepted by Unity
 * throws InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.Unity;
using Terasoluna;
using Terasoluna.TreeModel;
using Terasoluna.Unity;
using Terasoluna.Validation;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Windows.ViewModel.Validation.Properties;

namespace V03.ELDAREX.FR.ViewModel.Validation
{
    /// <summary>
    /// PackAssist用 <see cref="IValidatableViewDataValidator" /> の実装です。
    /// </summary>
    public class PAssistValidatableViewDataValidator : IValidatableViewDataValidator
    {

        /// <summary>
        /// 失敗結果への参照を取得または設定します。
        /// </summary>
        [ThreadStatic]
        private static ValidationResults _nonPropertyResults;

        #region メソッド
        /// <summary>
        /// 内部的に <see cref="ValidateViewData" /> を呼び出します。
        /// </summary>
        /// <param name="viewData">検証する<see cref="ValidatableViewData" />オブジェクト。</param>
        /// <param name="ruleset">使用するルールの名前。</param>
        /// <exception cref="InvalidOperationException">データチェック時に認可しない処理を検出しました。</exception>
        protected virtual void InternalValidateViewData(ValidatableViewData viewData
             , string ruleset)
        {
            // ViewData のチェック
            this.CheckViewData(viewData);

            // Rules are looked up for the type the utility resolves from the instance, together
            // with the given ruleset name.
            Type viewDataType = ValidatableViewDataUtility.GetViewDataType(viewData);
            Validator validator = ValidationFactory.CreateValidator(viewDataType, ruleset);

            // ValidationFactory からルールが見つからなかった場合にはなにもしない
            if (validator == null)
            {
                // Returning here also skips the clearing of descendant errors below, so any
                // existing errors stay as they are.
                return;
            }

            // ViewDataに対する検証

            // ValidationResults の初期化を行います。
            ValidationResults valueResults = new ValidationResults();

            // 検証を実行します。
            validator.Validate(viewData, valueResults);

            // 子孫のエラー情報をクリアします。
            ValidatableViewDataUtility.ClearAllDescendantsValidationErrors(viewData);

            // 各プロパティの検証結果は取得できているので、
            // ここからは ViewData へのエラー情報伝搬部分

            // エラーがあった場合に処理を実行します。
            if (!valueResults.IsValid)
            {
                // ValidationResults の解析
                var resultsSorter = new ValidationResultsSorter(valueResults);
                // The sorter groups the failures by key, and each group becomes one message and
                // one error entry under that key.
                foreach (string propertyName in resultsSorter.Keys)
                {
                    // プロパティでフィルタされた ValidationResults の取得
                    ValidationResults propertyResults = resultsSorter.GetPropertyResults(propertyName);

                    // エラーメッセージの取得
                    string errorMessage = this.MessageBuilder.BuildErrorMessage(propertyResults);

                    // エラーの設定を行います。
                    viewData.SetValidationError(propertyName, errorMessage, propertyResults);
                }

                // _nonPropertyResults が null でない場合には、プロパティに依存しない結果を
                // _nonPropertyResults に追加します。
                if (_nonPropertyResults != null)
                {
                    // The field is non-null only while ValidateAll is running on this thread, so
                    // direct calls to ValidateViewData do not collect these results.
                    _nonPropertyResults.AddAllResults(
                        resultsSorter.GetPropertyResults(ViewDataBase.NonPropertyDependentErrorKeyName));
                }
            }
        }

        /// <summary>
        /// バリデーション時に使用するエラーメッセージビルダを取得または設定します。
        /// </summary>
        [Dependency]
        public IValidationErrorMessageBuilder MessageBuilder { get; set; }

        /// <summary>
        /// バリデーション時に使用するエラールールセットマネージャを取得または設定します。
        /// </summary>
        [Dependency]
        public IValidationRulesetManager RulesetManager { get; set; }
        #endregion

        #region IValidatableViewDataValidator メンバ

        /// <summary>
        /// ViewData およびすべての子孫オブジェクトを、指定されたルールセットを使用して検証します。
        /// </summary>
        /// <param name="viewData">検証する <see cref="ValidatableRootViewData" />オブジェクト。</param>
        /// <param name="rootRuleset">根ルールセット。</param>
        /// <exception cref="ArgumentNullException">引数に null が指定されました。</exception>
        /// <exception cref="InvalidOperationException">データチェック時に認可しない処理を検出しました。</exception>
        public virtual void ValidateAll(ValidatableRootViewData viewData, string rootRuleset)
        {
            // パラメータチェック
            ArgumentChecker.CheckNotNull("viewData", viewData);
            // Unlike ValidateDescendants, the root itself must be an intercepted type, even if no
            // ruleset applies to it.
            ArgumentChecker.CheckNotNull("rootRuleset", rootRuleset);
            this.CheckViewData(viewData);

            // 失敗を保存するためのValidationResults を作成します。
            _nonPropertyResults = new ValidationResults();

            // 再帰的に検証を行います。
            this.InternalValidateDescendants(viewData, rootRuleset);

            // 失敗がなかったら、失敗を削除します。
            if (_nonPropertyResults.IsValid)
            {
                // Nothing non-property failed anywhere in the tree, so any whole-view-data error
                // from an earlier run is removed.
                viewData.ClearValidationErrorForWholeViewData();
            }
            else
            {
                // A single message is built from the non-property failures of every node validated
                // in the walk.
                string errorMessage =
                    this.MessageBuilder.BuildErrorMessage(_nonPropertyResults);

                viewData.SetValidationErrorForWholeViewData(errorMessage, _nonPropertyResults);
            }

            // 過剰に情報を残さないように、メモリも整理しておきます。
            _nonPropertyResults = null;
        }

        /// <summary>
        /// ViewData およびすべての子孫オブジェクトを、ルート用のデフォルトルールセットを使用して検証します。
        /// ルート用のデフォルトルールセットが null の場合には、検証しません。
        /// </summary>
        /// <param name="viewData">検証する <see cref="ValidatableRootViewData" />オブジェクト。</param>
        /// <exception cref="ArgumentNullException">引数に null が指定されました。</exception>
        /// <exception cref="InvalidOperationException">データチェック時に認可しない処理を検出しました。</exception>
        public virtual void ValidateAllByDefaultRuleset(ValidatableRootViewData viewData)
        {
            // パラメータチェック
            ArgumentChecker.CheckNotNull("viewData", viewData);
            // The default root ruleset comes from RulesetManager; when it is null, nothing is
            // validated and existing errors stay.
            string rootRuleset = this.RulesetManager.GetDefaultRootRuleset(viewData);
            if (rootRuleset != null)
            {
                this.ValidateAll(viewData, rootRuleset);
            }
        }

        /// <summary>
        /// 子孫を、指定されたルールセットを使用して検証します。
        /// ViewData は、検証しません。
        /// </summary>
        /// <param name="viewData">検証する <see cref="ValidatableNestedViewData" />オブジェクト。</param>
        /// <param name="rootRuleset">根ルールセット。</param>
        /// <exception cref="ArgumentNullException">引数に null が指定されました。</exception>
        /// <exception cref="InvalidOperationException">データチェック時に認可しない処理を検出しました。</exception>
        public virtual void ValidateDescendants(ValidatableNestedViewData viewData, string rootRuleset)
        {
            // パラメータチェック
            ArgumentChecker.CheckNotNull("viewData", viewData);
            // No non-property collection is set up here, so those results are not gathered unless
            // ValidateAll is already running on the same thread.
            ArgumentChecker.CheckNotNull("rootRuleset", rootRuleset);

            // 再帰的に検証を行います。
            this.InternalValidateDescendants(viewData, rootRuleset);
        }

        /// <summary>
        /// 子孫を、ルート用のデフォルトルールセットを使用して検証します。
        /// ルート用のデフォルトルールセットが null の場合には、検証しません。
        /// ViewData は、検証しません。
        /// </summary>
        /// <param name="viewData">検証する <see cref="ValidatableNestedViewData" />オブジェクト。</param>
        /// <exception cref="ArgumentNullException">引数に null が指定されました。</exception>
        /// <exception cref="InvalidOperationException">データチェック時に認可しない処理を検出しました。</exception>
        public virtual void ValidateDescendantsByDefaultRuleset(ValidatableNestedViewData viewData)
        {
            // パラメータチェック
            ArgumentChecker.CheckNotNull("viewData", viewData);
            // The root-style default is used here, because the walk derives each node's ruleset
            // from a root ruleset.
            string rootRuleset = this.RulesetManager.GetDefaultRootRuleset(viewData);
            if (rootRuleset != null)
            {
                this.ValidateDescendants(viewData, rootRuleset);
            }
        }

        /// <summary>
        /// ViewData を、指定されたルールセットを使用して検証します。
        /// </summary>
        /// <param name="viewData">検証する <see cref="ValidatableViewData" />オブジェクト。</param>
        /// <param name="ruleset">使用するルールセット。</param>
        /// <exception cref="ArgumentNullException">引数に null が指定されました。</exception>
        /// <exception cref="InvalidOperationException">データチェック時に認可しない処理を検出しました。</exception>
        public virtual void ValidateViewData(ValidatableViewData viewData, string ruleset)
        {
            // パラメータチェック
            ArgumentChecker.CheckNotNull("viewData", viewData);
            ArgumentChecker.CheckNotNull("ruleset", ruleset);
            // This validates the object once with no tree walk, and it does not touch the
            // whole-view-data error.
            this.InternalValidateViewData(viewData, ruleset);
        }

        /// <summary>
        /// ViewData を、デフォルトルールセットを使用して検証します。
        /// ルート用のデフォルトルールセットが null の場合には、検証しません。
        /// </summary>
        /// <param name="viewData">検証する <see cref="ValidatableViewData" />オブジェクト。</param>
        /// <exception cref="ArgumentNullException">引数に null が指定されました。</exception>
        /// <exception cref="InvalidOperationException">データチェック時に認可しない処理を検出しました。</exception>
        public virtual void ValidateViewDataByDefaultRuleset(ValidatableViewData viewData)
        {
            // パラメータチェック
            ArgumentChecker.CheckNotNull("viewData", viewData);
            // Uses GetDefaultRuleset rather than the root variant, because the ruleset is applied
            // directly to this object.
            string ruleset = this.RulesetManager.GetDefaultRuleset(viewData);
            if (ruleset != null)
            {
                this.ValidateViewData(viewData, ruleset);
            }
        }

        /// <summary>
        /// プロパティ値を、ルールセットを使用して検証します。
        /// </summary>
        /// <param name="viewData">検証する <see cref="ValidatableViewData" />オブジェクト。</param>
        /// <param name="propertyName">プロパティ名。</param>
        /// <param name="ruleset">使用するルールセット。</param>
        /// <exception cref="ArgumentNullException">引数に null が指定されました。</exception>
        /// <exception cref="InvalidOperationException">データチェック時に認可しない処理を検出しました。</exception>
        public virtual void ValidateProperty(ValidatableViewData viewData, string propertyName, string ruleset)
        {
            // パラメータチェック
            ArgumentChecker.CheckNotNull("viewData", viewData);
            ArgumentChecker.CheckNotNull("propertyName", propertyName);
            ArgumentChecker.CheckNotNull("ruleset", ruleset);
            // ViewData のチェック
            this.CheckViewData(viewData);
            Type viewDataType = ValidatableViewDataUtility.GetViewDataType(viewData);
            // Gets a validator for this one property only; null means no rule exists and the call
            // then changes nothing.
            Validator validator =
                PropertyValidationFactory.GetPropertyValidator(viewDataType, propertyName, ruleset);

            // ValidationFactory からルールが見つからなかった場合にはなにもしない
            if (validator != null)
            {
                ValidationResults valueResults = new ValidationResults();
                // The property validator is given the whole view data object, not the bare
                // property value.
                validator.Validate(viewData, valueResults);

                // 新規の ValidationResults を作っているので、以前のエラー結果を
                // マージしています。
                ValidationErrorInfo errorInfo = viewData.GetValidationError(propertyName);
                // Previous failures must be read before ClearValidationError below removes them.
                if (errorInfo != null)
                {
                    // If RawData is not a ValidationResults, oldResults is null and nothing is
                    // carried over.
                    ValidationResults oldResults = errorInfo.RawData as ValidationResults;

                    // 以前のエラー結果をマージしています。
                    valueResults.AddAllResults(this.GetEventSpecificValidationResults(oldResults));
                }

                // 必ず、以前の結果を削除する。
                viewData.ClearValidationError(propertyName);

                // エラーがあった場合に処理を実行します。
                if (!valueResults.IsValid)
                {
                    // エラーメッセージの取得
                    string errorMessage = this.MessageBuilder.BuildErrorMessage(valueResults);

                    // エラーの設定を行います。
                    viewData.SetValidationError(propertyName, errorMessage, valueResults);
                }
            }
        }

        /// <summary>
        /// <see cref="ValidationResults"/> から、プロパティの検証に必要な
        /// イベント固有の <see cref="ValidationResult"/> をフィルタして返します。
        /// </summary>
        /// <param name="results">検証結果の <see cref="ValidationResults"/>。</param>
        /// <returns><see cref="ValidationResult"/> を返す <see cref="IEnumerable{T}"/>。</returns>
        protected virtual IEnumerable<ValidationResult> GetEventSpecificValidationResults(ValidationResults results)
        {
            // With a null results argument the sequence is empty.
            if (results != null)
            {
                foreach (ValidationResult result in results)
                {
                    // The attribute is checked on the validator's type, with inherited attributes
                    // counted; results with no Validator are dropped.
                    if (result.Validator != null
                        && result.Validator.GetType().IsDefined(typeof(EventSpecificValidationAttribute), true))
                    {
                        yield return result;
                    }

                }
            }
        }

        /// <summary>
        /// プロパティ値を、デフォルトルールセットを使用して検証します。
        /// ルート用のデフォルトルールセットが null の場合には、検証しません。
        /// </summary>
        /// <param name="viewData">検証する <see cref="ValidatableViewData" />オブジェクト。</param>
        /// <param name="propertyName">プロパティ名。</param>
        /// <exception cref="ArgumentNullException">引数に null が指定されました。</exception>
        /// <exception cref="InvalidOperationException">データチェック時に認可しない処理を検出しました。</exception>
        public virtual void ValidatePropertyByDefaultRuleset(ValidatableViewData viewData, string propertyName)
        {
            // パラメータチェック
            ArgumentChecker.CheckNotNull("viewData", viewData);
            ArgumentChecker.CheckNotNull("propertyName", propertyName);
            // No root ruleset is involved; the default ruleset for this object's type decides
            // whether the property is checked.
            string ruleset = this.RulesetManager.GetDefaultRuleset(viewData);
            if (ruleset != null)
            {
                this.ValidateProperty(viewData, propertyName, ruleset);
            }
        }
        #endregion

        #region プライベートメソッドを宣言しています

        /// <summary>
        /// 子孫オブジェクトに対して、再帰的に検証を行います。
        /// </summary>
        /// <param name="viewDataNode">検証する <see cref="IValidatableViewDataTreeNode" />オブジェクト。</param>
        /// <param name="rootRuleset">根ルールセット。</param>
        private void InternalValidateDescendants(IValidatableViewDataTreeNode viewDataNode, string rootRuleset)
        {
            // ノードが ValidatableViewData の場合には、そのノード自身を検証します。
            ValidatableViewData viewData = viewDataNode as ValidatableViewData;
            // Nodes that are not ValidatableViewData, such as nested lists, are not validated
            // themselves, but their children are still visited.
            if (viewData != null)
            {
                // RulesetManager maps the root ruleset to this node's ruleset; null skips only
                // this node, not its descendants.
                string ruleset = this.RulesetManager.GetRuleset(viewData, rootRuleset);

                // ruleset が存在する場合のみ検証します。
                if (ruleset != null)
                {
                    // 現在の処理を検証します。
                    this.InternalValidateViewData(viewData, ruleset);
                }
            }

            // Children are visited in holder order, after the node itself; for a nested list these
            // are the element holders registered by index.
            foreach (DataTreeNodeHolder<IValidatableViewDataTreeNode> node in viewDataNode.TreeNodeHolder.Nodes)
            {
                // Null entries in the holder are skipped.
                if (node != null)
                {
                    // 子孫に対して、再帰を行います。
                    this.InternalValidateDescendants(node.Target, rootRuleset);
                }
            }
        }



        /// <summary>
        /// ViewData のチェックを行います。
        /// </summary>
        /// <param name="viewData">検証する <see cref="ValidatableViewData" />オブジェクト。</param>
        protected virtual void CheckViewData(ValidatableViewData viewData)
        {
            // A null argument passes silently, because the public callers reject null before
            // reaching here.
            if (viewData != null)
            {
                if (!UnityInterceptionUtility.IsInterceptedType(viewData.GetType()))
                {
                    // The message names the rejected type.
                    throw new InvalidOperationException(
                        MessageResources.ErrorViewDataInvalidViewData.GetMessage(
                        viewData.GetType()));
                }
            }
        }

        #endregion
    }
}
