// Stand-in for TERASOLUNA .NET client framework (Terasoluna.SelectableValues): written from this project's calls only.
using System.Collections.Generic;
using Terasoluna.BizLogic;

namespace Terasoluna.SelectableValues
{
    /// <summary>
    /// A key/value pair offered for selection.
    /// </summary>
    public class SelectableValue
    {
        public SelectableValue(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; private set; }

        internal string Value { get; private set; }
    }

    /// <summary>
    /// Base of the classes that register named lists of selectable values.
    /// </summary>
    public class SelectableValuesExtension
    {
        private readonly Dictionary<string, BizLogicInfo> registrations = new Dictionary<string, BizLogicInfo>();

        protected virtual void Setup()
        {
        }

        protected void RegisterFromBizLogic(string name, BizLogicInfo info)
        {
            registrations[name] = info;
        }
    }
}
