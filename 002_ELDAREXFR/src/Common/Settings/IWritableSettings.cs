/*
 * Contract for settings that can be created with an initializer and saved.
 */
using System;

namespace ELDAREX.FR.Common.Settings
{
    public interface IWritableSettings
    {
        void Create(System.Action initAction);
        bool Save();
    }
}
