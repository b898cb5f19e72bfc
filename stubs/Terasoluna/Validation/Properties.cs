// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
// Message resources the project reads (exception texts and validator message templates).
using System.Globalization;
using Terasoluna.Properties;

namespace Terasoluna.Properties
{
    /// <summary>A message template of the framework's resources.</summary>
    public sealed class ResourceMessage
    {
        private readonly string template;

        internal ResourceMessage(string template)
        {
            this.template = template;
        }

        public string MessageTemplate
        {
            get { return template; }
        }

        public string GetMessage(params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, template, args ?? new object[0]);
        }
    }
}

namespace Terasoluna.Validation.Properties
{
    /// <summary>Templates of the framework's validators ({0} value, {1} property name, {2} Tag).</summary>
    public static class ValidationMessageResources
    {
        public static ResourceMessage ErrorRequiredValidatorIsRequired
        {
            get { return new ResourceMessage("{2}を入力してください。"); }
        }

        public static ResourceMessage ErrorRequiredValidatorInvalidInput
        {
            get { return new ResourceMessage("{2}は入力できません。"); }
        }
    }

    /// <summary>Exception texts for invalid validator arguments.</summary>
    public static class MessageResources
    {
        public static ResourceMessage ErrorInvalidArgumentNotGreaterThan
        {
            get { return new ResourceMessage("引数 {0} は {1} より大きい値でなければなりません。"); }
        }

        public static ResourceMessage ErrorInvalidPropertyNumberFormat
        {
            get { return new ResourceMessage("引数 {0} は数値の形式ではありません。"); }
        }

        public static ResourceMessage ErrorInvalidArgumentNotSupportedEncoding
        {
            get { return new ResourceMessage("引数 {0} の値はサポートされていません。"); }
        }
    }
}

namespace Terasoluna.Windows.ViewModel.Validation.Properties
{
    /// <summary>Exception texts of the ViewData framework.</summary>
    public static class MessageResources
    {
        /// <summary>{0} property type, {1} ViewData type, {2} property name.</summary>
        public static ResourceMessage ErrorViewDataInvalidPropertyType
        {
            get { return new ResourceMessage("ViewData {1} のプロパティ {2} の型 {0} はサポートされていません。"); }
        }

        /// <summary>{0} ViewData type.</summary>
        public static ResourceMessage ErrorViewDataInvalidViewData
        {
            get { return new ResourceMessage("{0} は ValidatableViewDataManager で作成された ViewData ではありません。"); }
        }
    }
}
