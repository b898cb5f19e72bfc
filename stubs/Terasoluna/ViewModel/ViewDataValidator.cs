// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.Unity;
using Terasoluna.TreeModel;
using Terasoluna.Unity;
using Terasoluna.Validation;
using Terasoluna.Windows.ViewModel;

namespace Terasoluna.Windows.ViewModel.Validation
{
    /// <summary>Validates ViewData and sets the errors on it.</summary>
    public interface IValidatableViewDataValidator
    {
        /// <summary>The ViewData and all its descendants; nested ones with the ruleset their [RulesetMapping] gives.</summary>
        void ValidateAll(ValidatableRootViewData viewData, string rootRuleset);

        /// <summary>This ViewData only.</summary>
        void ValidateViewData(ValidatableViewData viewData, string ruleset);
    }

    /// <summary>Builds the text shown for validation results.</summary>
    public interface IValidationErrorMessageBuilder
    {
        string BuildErrorMessage(ValidationResults results);
    }

    /// <summary>The messages of the results, each once, one per line.</summary>
    public class ValidationErrorMessageBuilder : IValidationErrorMessageBuilder
    {
        public string BuildErrorMessage(ValidationResults results)
        {
            var lines = new List<string>();
            if (results != null)
            {
                foreach (ValidationResult result in results)
                {
                    if (!string.IsNullOrEmpty(result.Message) && !lines.Contains(result.Message))
                    {
                        lines.Add(result.Message);
                    }
                }
            }
            return string.Join(Environment.NewLine, lines.ToArray());
        }
    }

    /// <summary>Decides the ruleset of each ViewData.</summary>
    public interface IValidationRulesetManager
    {
        /// <summary>The ruleset to validate the tree under this ViewData with, from its [DefaultRuleset].</summary>
        string GetDefaultRootRuleset(ValidatableViewData viewData);

        /// <summary>The ViewData's own [DefaultRuleset], or null.</summary>
        string GetDefaultRuleset(ValidatableViewData viewData);

        /// <summary>The ruleset of a ViewData when its tree is validated with <paramref name="rootRuleset"/>, or null (not validated).</summary>
        string GetRuleset(ValidatableViewData viewData, string rootRuleset);
    }

    /// <summary>
    /// Rulesets from [DefaultRuleset] and [RulesetMapping]: the tree root uses the root ruleset; a nested
    /// ViewData uses the nested ruleset that an ancestor's [RulesetMapping] gives for its path under that
    /// ancestor (e.g. "SaikenJohoList[]"), else it is not validated.
    /// </summary>
    public class ValidationRulesetManager : IValidationRulesetManager
    {
        public string GetDefaultRootRuleset(ValidatableViewData viewData)
        {
            return GetDefaultRuleset(viewData);
        }

        public string GetDefaultRuleset(ValidatableViewData viewData)
        {
            ArgumentChecker.CheckNotNull("viewData", viewData);
            object[] attributes = viewData.GetType().GetCustomAttributes(typeof(DefaultRulesetAttribute), true);
            return attributes.Length == 0 ? null : ((DefaultRulesetAttribute)attributes[0]).Ruleset;
        }

        public string GetRuleset(ValidatableViewData viewData, string rootRuleset)
        {
            ArgumentChecker.CheckNotNull("viewData", viewData);
            DataTreeNodeHolder<IValidatableViewDataTreeNode> current = ((IValidatableViewDataTreeNode)viewData).TreeNodeHolder;
            string path = string.Empty;
            int depth = 0;
            while (current.Parent != null && depth++ < 32)
            {
                path = Prepend(current.Key, path);
                current = current.Parent;
                var ancestor = current.Target as ValidatableViewData;
                if (ancestor == null)
                {
                    continue;
                }
                string ancestorRuleset = GetRuleset(ancestor, rootRuleset);
                if (ancestorRuleset == null)
                {
                    continue;
                }
                foreach (RulesetMappingAttribute mapping in ancestor.GetType().GetCustomAttributes(typeof(RulesetMappingAttribute), true))
                {
                    if (mapping.RootRuleset == ancestorRuleset && mapping.PropertyPath == path)
                    {
                        return mapping.NestedRuleset;
                    }
                }
            }
            return current.Parent == null && depth == 0 ? rootRuleset : null;
        }

        private static string Prepend(string key, string path)
        {
            if (path.Length == 0 || path.StartsWith("[", StringComparison.Ordinal))
            {
                return key + path;
            }
            return key + "." + path;
        }
    }

    /// <summary>Groups validation results by key (property name; results without one go under <see cref="ViewDataBase.NonPropertyDependentErrorKeyName"/>).</summary>
    public class ValidationResultsSorter
    {
        private readonly List<string> keys = new List<string>();
        private readonly Dictionary<string, ValidationResults> groups = new Dictionary<string, ValidationResults>();

        public ValidationResultsSorter(ValidationResults results)
        {
            ArgumentChecker.CheckNotNull("results", results);
            foreach (ValidationResult result in results)
            {
                string key = result.Key ?? ViewDataBase.NonPropertyDependentErrorKeyName;
                ValidationResults group;
                if (!groups.TryGetValue(key, out group))
                {
                    group = new ValidationResults();
                    groups.Add(key, group);
                    keys.Add(key);
                }
                group.AddResult(result);
            }
        }

        public IEnumerable<string> Keys
        {
            get { return keys; }
        }

        /// <summary>The results of a key (empty when there are none).</summary>
        public ValidationResults GetPropertyResults(string key)
        {
            ValidationResults group;
            return groups.TryGetValue(key ?? ViewDataBase.NonPropertyDependentErrorKeyName, out group) ? group : new ValidationResults();
        }
    }

    /// <summary>
    /// The framework's ViewData validator: attribute validators and [SelfValidation] methods per ruleset
    /// (EntLib <see cref="ValidationFactory"/>), errors set on each ViewData by property.
    /// </summary>
    public class ValidatableViewDataValidator : IValidatableViewDataValidator
    {
        private readonly IValidationRulesetManager rulesetManager = new ValidationRulesetManager();
        private IValidationErrorMessageBuilder messageBuilder;

        public IValidationErrorMessageBuilder MessageBuilder
        {
            get { return messageBuilder ?? (messageBuilder = new ValidationErrorMessageBuilder()); }
            set { messageBuilder = value; }
        }

        public void ValidateAll(ValidatableRootViewData viewData, string rootRuleset)
        {
            ArgumentChecker.CheckNotNull("viewData", viewData);
            ArgumentChecker.CheckNotNull("rootRuleset", rootRuleset);
            var nonPropertyResults = new ValidationResults();
            ValidatableViewDataUtility.ClearAllDescendantsValidationErrors(viewData);
            foreach (ValidatableViewData each in ValidatableViewDataUtility.GetTree(viewData))
            {
                string ruleset = rulesetManager.GetRuleset(each, rootRuleset);
                if (ruleset != null)
                {
                    Validate(each, ruleset, nonPropertyResults);
                }
            }
            if (nonPropertyResults.IsValid)
            {
                viewData.ClearValidationErrorForWholeViewData();
            }
            else
            {
                viewData.SetValidationErrorForWholeViewData(MessageBuilder.BuildErrorMessage(nonPropertyResults), nonPropertyResults);
            }
        }

        public void ValidateViewData(ValidatableViewData viewData, string ruleset)
        {
            ArgumentChecker.CheckNotNull("viewData", viewData);
            ArgumentChecker.CheckNotNull("ruleset", ruleset);
            Validate(viewData, ruleset, null);
        }

        /// <summary>One property; results of [SelfValidation] methods already on it are kept.</summary>
        public void ValidateProperty(ValidatableViewData viewData, string propertyName, string ruleset)
        {
            ArgumentChecker.CheckNotNull("viewData", viewData);
            ArgumentChecker.CheckNotNull("propertyName", propertyName);
            ArgumentChecker.CheckNotNull("ruleset", ruleset);
            Validator validator = PropertyValidationFactory.GetPropertyValidator(ValidatableViewDataUtility.GetViewDataType(viewData), propertyName, ruleset);
            if (validator == null)
            {
                return;
            }
            var results = new ValidationResults();
            validator.Validate(viewData, results);
            ValidationErrorInfo previous = viewData.GetValidationError(propertyName);
            if (previous != null && previous.RawData is ValidationResults)
            {
                foreach (ValidationResult old in (ValidationResults)previous.RawData)
                {
                    if (old.Validator != null && old.Validator.GetType().IsDefined(typeof(EventSpecificValidationAttribute), true))
                    {
                        results.AddResult(old);
                    }
                }
            }
            viewData.ClearValidationError(propertyName);
            if (!results.IsValid)
            {
                viewData.SetValidationError(propertyName, MessageBuilder.BuildErrorMessage(results), results);
            }
        }

        private void Validate(ValidatableViewData viewData, string ruleset, ValidationResults nonPropertyResults)
        {
            Validator validator = ValidationFactory.CreateValidator(ValidatableViewDataUtility.GetViewDataType(viewData), ruleset);
            var results = new ValidationResults();
            validator.Validate(viewData, results);
            viewData.ClearAllValidationErrors();
            if (results.IsValid)
            {
                return;
            }
            var sorter = new ValidationResultsSorter(results);
            foreach (string key in sorter.Keys)
            {
                ValidationResults propertyResults = sorter.GetPropertyResults(key);
                viewData.SetValidationError(key, MessageBuilder.BuildErrorMessage(propertyResults), propertyResults);
            }
            if (nonPropertyResults != null)
            {
                nonPropertyResults.AddAllResults(sorter.GetPropertyResults(ViewDataBase.NonPropertyDependentErrorKeyName));
            }
        }
    }

    /// <summary>
    /// Entry point for EventProcessWorker (Forms part of this stand-in): validates the whole ViewData tree
    /// with a ruleset through the <see cref="IValidatableViewDataValidator"/> registered in the framework
    /// container (the project registers its own), else <see cref="ValidatableViewDataValidator"/>.
    /// </summary>
    internal static class ViewDataValidationRunner
    {
        /// <summary>
        /// Validates <paramref name="viewData"/> (and, for a root ViewData, its whole tree) with
        /// <paramref name="ruleset"/>; the errors are set on each ViewData (so an ErrorProvider shows them).
        /// Returns the error messages of the whole tree, each once, one per line; null when valid, when the
        /// object is no ValidatableViewData or when <paramref name="ruleset"/> is null.
        /// </summary>
        internal static string Validate(object viewData, string ruleset)
        {
            var target = viewData as ValidatableViewData;
            if (target == null || ruleset == null)
            {
                return null;
            }
            IValidatableViewDataValidator validator;
            IUnityContainer container = UnityManager.GetFrameworkContainer();
            if (container.IsRegistered<IValidatableViewDataValidator>())
            {
                validator = container.Resolve<IValidatableViewDataValidator>();
            }
            else
            {
                validator = new ValidatableViewDataValidator();
            }

            var root = target as ValidatableRootViewData;
            if (root != null)
            {
                validator.ValidateAll(root, ruleset);
            }
            else
            {
                validator.ValidateViewData(target, ruleset);
            }

            var lines = new List<string>();
            foreach (ValidatableViewData each in ValidatableViewDataUtility.GetTree(target))
            {
                foreach (ValidationErrorInfo error in each.GetValidationErrors())
                {
                    if (string.IsNullOrEmpty(error.Message))
                    {
                        continue;
                    }
                    foreach (string line in error.Message.Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        if (!lines.Contains(line))
                        {
                            lines.Add(line);
                        }
                    }
                }
            }
            return lines.Count == 0 ? null : string.Join(Environment.NewLine, lines.ToArray());
        }
    }
}
