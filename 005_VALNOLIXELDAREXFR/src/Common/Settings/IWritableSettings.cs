/*
 * Declares a two-member contract: Create takes a caller-supplied Action, and Save returns a bool.
 */
using System;
using Terasoluna.Utlity;

namespace VALNOLIX.ELDAREX.FR.Common.Settings {
    /// <summary>
    /// 設定ファイル操作用のインターフェース
    /// </summary>
    public interface IWritableSettings {
        void Create(Action initAction);
        bool Save();
    }
}
