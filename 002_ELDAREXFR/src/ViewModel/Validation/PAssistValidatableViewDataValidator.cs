/*
 * Validates view data and stores the outcome on it: a whole tree from a root, a nested subtree,
 * one view data, or a single property. Entry points check arguments, may resolve a ruleset through
 * RulesetManager (doing nothing when it returns null), and then run InternalValidateViewData or
 * the per-property path. MessageBuilder turns results into messages, which are stored with
 * SetValidationError. ValidateAll sets up a per-thread collector before walking the tree, so
 * errors not tied to a property are gathered from every node and reported once on the root.
 * MessageBuilder and RulesetManager are injected by Unity and must be set before use.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Terasoluna;
using Terasoluna.TreeModel;
using Terasoluna.Unity;
using Terasoluna.Validation;
using Terasoluna.Validation.Localization;
using Terasoluna.Windows.ViewModel;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Windows.ViewModel.Validation.Properties;
using Microsoft.Practices.Unity;
using Terasoluna.Validation.Validators;

namespace ELDAREX.FR.ViewModel.Validation
{
    public class PAssistValidatableViewDataValidator
        : IValidatableViewDataValidator
    {

        /// <summary>
        /// Because the field is ThreadStatic, each thread has its own collector and concurrent
        /// ValidateAll calls don't mix results. It is non-null only between ValidateAll's setup and
        /// reset; on other paths it is null and nothing is collected.
        /// </summary>
        [ThreadStatic]
        private static ValidationResults _nonPropertyResults;


        /// <summary>
        /// Validates one view data against one ruleset. ValidateViewData calls it for a single
        /// node, and the tree walk calls it for each node.
        /// </summary>
        protected virtual void InternalValidateViewData(ValidatableViewData viewData, string ruleset)
        {
            CheckViewData(viewData);

            // The validator is looked up for the type the utility returns, not for
            // viewData.GetType(), which CheckViewData requires to be an intercepted type.
            var viewDataType = ValidatableViewDataUtility.GetViewDataType(viewData);
            var validator = ValidationFactory.CreateValidator(viewDataType, ruleset);

            // バリデータが取得できなかったときはバリデーションしない
            if (validator == null) return;

            var results = new ValidationResults();
            validator.Validate(viewData, results);

            #region ネストしたViewDataのバリデーションエラーは情報を空にしておく
            // Runs after validation and before errors are set. In a tree walk, children are
            // validated after their parent, so their new errors are written after this clearing
            // and survive it.
            ValidatableViewDataUtility.ClearAllDescendantsValidationErrors(viewData);
            #endregion

            if (!results.IsValid)
            {
                var resultsSorter = new ValidationResultsSorter(results);
                // Each key gets one SetValidationError call carrying all of its results and one
                // message built from them.
                foreach (var propertyName in resultsSorter.Keys)
                {
                    var propertyResults = resultsSorter.GetPropertyResults(propertyName);
                    var errorMessage = this.MessageBuilder.BuildErrorMessage(propertyResults);
                    viewData.SetValidationError(propertyName, errorMessage, propertyResults);
                }
                // Only during ValidateAll: results under the non-property key are also copied into
                // the collector so the root can report them for the whole view data.
                if (_nonPropertyResults != null)
                {
                    _nonPropertyResults.AddAllResults(
                        resultsSorter.GetPropertyResults(ViewDataBase.NonPropertyDependentErrorKeyName));
                }
            }
        }

        #region IValidatableViewDataValidator メンバ

        /// <summary>
        /// Unity injects this property on resolve or build-up; until then it is null.
        /// </summary>
        [Microsoft.Practices.Unity.Dependency]
        public IValidationErrorMessageBuilder MessageBuilder
        {
            get;
            set;
        }

        [Microsoft.Practices.Unity.Dependency]
        public IValidationRulesetManager RulesetManager
        {
            get;
            set;
        }

        /// <summary>
        /// The root and each descendant are validated with the ruleset RulesetManager derives from
        /// rootRuleset. The whole-view error is then set or cleared from the collected non-property
        /// results.
        /// </summary>
        public virtual void ValidateAll(
            ValidatableRootViewData viewData, string rootRuleset)
        {
            ArgumentChecker.CheckNotNull("viewData", viewData);
            ArgumentChecker.CheckNotNull("rootRuleset", rootRuleset);

            CheckViewData(viewData);

            // A fresh collector for each call, so results from an earlier run never carry over.
            _nonPropertyResults = new ValidationResults();
            InternalValidateDescendants(viewData, rootRuleset);

            // ValidationResults is valid when it holds no entries, so if no node reported a
            // non-property error, the whole-view error is cleared.
            if (_nonPropertyResults.IsValid)
            {
                viewData.ClearValidationErrorForWholeViewData();
            }
            else
            {
                var errormessage = this.MessageBuilder.BuildErrorMessage(_nonPropertyResults);
                viewData.SetValidationErrorForWholeViewData(errormessage, _nonPropertyResults);
            }
            // Resets the collector so later single-node or property validations don't add to it.
            _nonPropertyResults = null;
        }

        /// <summary>
        /// If GetDefaultRootRuleset returns null, nothing is validated and existing errors stay as
        /// they are.
        /// </summary>
        public virtual void ValidateAllByDefaultRuleset(ValidatableRootViewData viewData)
        {
            ArgumentChecker.CheckNotNull("viewData", viewData);
            var ruleset = this.RulesetManager.GetDefaultRootRuleset(viewData);
            if (ruleset != null)
            {
                this.ValidateAll(viewData, ruleset);
            }
        }

        /// <summary>
        /// No collector is set up here, so non-property errors stay on each node and the root's
        /// whole-view error is not updated.
        /// </summary>
        public virtual void ValidateDescendants(
            ValidatableNestedViewData viewData, string rootRuleset)
        {
            ArgumentChecker.CheckNotNull("viewData", viewData);
            ArgumentChecker.CheckNotNull("rootRuleset", rootRuleset);

            InternalValidateDescendants(viewData, rootRuleset);
        }

        public virtual void ValidateDescendantsByDefaultRuleset(
            ValidatableNestedViewData viewData)
        {
            ArgumentChecker.CheckNotNull("viewData", viewData);
            var ruleset = this.RulesetManager.GetDefaultRootRuleset(viewData);
            if (ruleset != null)
            {
                this.ValidateDescendants(viewData, ruleset);
            }
        }

        public virtual void ValidateViewData(ValidatableViewData viewData, string ruleset)
        {
            ArgumentChecker.CheckNotNull("viewData", viewData);
            ArgumentChecker.CheckNotNull("ruleset", ruleset);

            InternalValidateViewData(viewData, ruleset);
        }

        /// <summary>
        /// Uses GetDefaultRuleset rather than the root variant, since only this node is validated.
        /// </summary>
        public virtual void ValidateViewDataByDefaultRuleset(ValidatableViewData viewData)
        {
            ArgumentChecker.CheckNotNull("viewData", viewData);
            var ruleset = this.RulesetManager.GetDefaultRuleset(viewData);
            if (ruleset != null)
            {
                this.ValidateViewData(viewData, ruleset);
            }
        }

        /// <summary>
        /// Re-runs only one property's validator. Earlier results for the property whose validator
        /// type carries EventSpecificValidationAttribute are merged in; its other earlier results
        /// are dropped.
        /// </summary>
        public virtual void ValidateProperty(
            ValidatableViewData viewData, string propertyName, string ruleset)
        {
            ArgumentChecker.CheckNotNull("viewData", viewData);
            ArgumentChecker.CheckNotNull("propertyName", propertyName);
            ArgumentChecker.CheckNotNull("ruleset", ruleset);

            CheckViewData(viewData);

            var viewDataType = ValidatableViewDataUtility.GetViewDataType(viewData);
            var validator = PropertyValidationFactory
                .GetPropertyValidator(viewDataType, propertyName, ruleset);

            // バリデータが取得できなかったときはバリデーションしない
            if (validator == null) return;

            var results = new ValidationResults();
            validator.Validate(viewData, results);
            // The old error must be read before ClearValidationError below, or the event-specific
            // results would be lost.
            var errorInfo = viewData.GetValidationError(propertyName);
            if (errorInfo != null)
            {
                // If RawData isn't ValidationResults, "as" gives null and nothing is carried over.
                var prevResults = errorInfo.RawData as ValidationResults;
                results.AddAllResults(this.GetEventSpecificValidationResults(prevResults));
            }
            viewData.ClearValidationError(propertyName);

            // If neither the new nor the kept results have entries, the property stays cleared.
            if (!results.IsValid)
            {
                var errorMessage = this.MessageBuilder.BuildErrorMessage(results);
                viewData.SetValidationError(propertyName, errorMessage, results);
            }
        }

        /// <summary>
        /// Filters lazily. A null argument yields nothing, and results without a validator are
        /// skipped. IsDefined is called with inherit true, so subclasses of a validator marked with
        /// the attribute also count.
        /// </summary>
        protected virtual IEnumerable<ValidationResult> GetEventSpecificValidationResults(
            ValidationResults results)
        {
            if (results == null) yield break;
            foreach (var result in results)
            {
                if (result.Validator == null) continue;
                if (!result.Validator.GetType().IsDefined(
                   typeof(EventSpecificValidationAttribute), true)) continue;
                yield return result;
            }
        }

        public virtual void ValidatePropertyByDefaultRuleset(
            ValidatableViewData viewData, string propertyName)
        {
            ArgumentChecker.CheckNotNull("viewData", viewData);
            ArgumentChecker.CheckNotNull("propertyName", propertyName);

            var ruleset = this.RulesetManager.GetDefaultRuleset(viewData);
            if (ruleset != null)
            {
                this.ValidateProperty(viewData, propertyName, ruleset);
            }
        }

        /// <summary>
        /// Pre-order recursion: a node is validated before its children. A node that isn't
        /// ValidatableViewData, or whose ruleset resolves to null, is skipped, but its children are
        /// still visited.
        /// </summary>
        private void InternalValidateDescendants(
            IValidatableViewDataTreeNode viewDataNode, string rootRuleset)
        {
            var viewData = viewDataNode as ValidatableViewData;
            if (viewData != null)
            {
                var ruleset = RulesetManager.GetRuleset(viewData, rootRuleset);
                if (ruleset != null)
                {
                    InternalValidateViewData(viewData, ruleset);
                }
            }

            // Null holder entries are skipped; otherwise the holder's Target is visited.
            foreach (var node in viewDataNode.TreeNodeHolder.Nodes)
            {
                if (node != null) InternalValidateDescendants(node.Target, rootRuleset);
            }
        }

        /// <summary>
        /// Throws InvalidOperationException when a non-null view data's runtime type isn't a
        /// Unity-intercepted type; null passes without error.
        /// </summary>
        protected virtual void CheckViewData(ValidatableViewData viewData)
        {
            if (viewData != null && !UnityInterceptionUtility.IsInterceptedType(viewData.GetType()))
            {
                throw new InvalidOperationException(
                    MessageResources.ErrorViewDataInvalidViewData.GetMessage(viewData.GetType()));
            }
        }

        #endregion
    }
}
