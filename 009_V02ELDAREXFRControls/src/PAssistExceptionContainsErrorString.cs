/*
 * An exception that carries the line number and the character that failed a check. No message is
 * passed to the base constructor.
 */
using System;
using Terasoluna.Logging;

namespace V03.ELDAREX.FR.Controls {
  class PAssistExceptionContainsErrorString : Exception {

    public int lineNo { get; set; }
    public char errorChar { get; set; }


    /// <summary>
    /// コンストラクタ。
    /// </summary>
    /// <param name="lineNo">エラー行番号</param>
    /// <param name="errorChar">チェック対象文字列</param>
    public PAssistExceptionContainsErrorString(int lineNo, char errorChar) {
      this.lineNo = lineNo;
      this.errorChar = errorChar;
    }
  }
}
