// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
using System;

namespace Terasoluna
{
    /// <summary>Argument checks.</summary>
    public static class ArgumentChecker
    {
        /// <summary>Throws <see cref="ArgumentNullException"/> when <paramref name="value"/> is null.</summary>
        public static void CheckNotNull(string paramName, object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(paramName);
            }
        }
    }
}
