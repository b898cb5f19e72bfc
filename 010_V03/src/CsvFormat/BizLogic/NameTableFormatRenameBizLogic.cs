/*
 * Renames an existing format in the name table. It checks that the table file exists, reads it,
 * confirms the format number is present, changes the name and writes the table back. Every failure
 * goes through ThrowError, which logs it and throws BizLogicException E0002.
 */
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.Dto;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using System;
using System.Collections.Generic;
using System.IO;

namespace CsvFormat.BizLogic {
    public class NameTableFormatRenameBizLogic {

        private static ILogger logger = LogManager.GetLogger();
        
        #region メソッド

        /// <summary>
        /// 処理メソッド
        /// </summary>
        /// <param name="input"></param>
        public void DoWork(NameTableFormatRenameInputDto input) {

            NameTableFile nameTableFile = new NameTableFile(Z01Util.GetInputNameTableFilePath());
            if (!nameTableFile.checkFileExist()) {
                // ThrowError always throws, so control never goes past a failed check.
                ThrowError(new FileNotFoundException());
            }

            try {
                nameTableFile.readFile();
            } catch (Exception ex) {
                ThrowError(ex);
            }

            if (!nameTableFile.CheckFormatNumberExists(input.FormatNo)) {
                ThrowError(new ArgumentException());
            }

            // The name is changed only in memory; it is saved by the writeFile call that follows.
            nameTableFile.changeFormatName(input.FormatNo, input.FormatName);
            //名称テーブル書込
            try {
                nameTableFile.writeFile();
            }catch(Exception ex) {
                ThrowError(ex);
            }
         }

        //エラー発生時の処理
        private void ThrowError(Exception ex) {
            // The original exception is logged, but the caller receives only the generic E0002
            // error.
            logger.Error(ex.Message, ex);
            throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
        }
        #endregion
    }
}
