/*
 * Reads the counterparty CSV format settings through TorihikisakiCsvFormatFile and copies the
 * skip-line range, output type and column item numbers of the first entry into the screen's output
 * DTO. DoWork calls GetTorihikisakiCsvFormat first, which must call ReadFile before returning the
 * list, and then hands that list to GetOutputDto, which uses only its first element.
 */
using System.Collections.Generic;
using V03.ELDAREX.FR.B01.Common;
using App.Transactions.Dto;

namespace Counterparty.BizLogic
{
    /// <summary>
    /// 振込先一括登録（取引先入力）ロジック
    /// </summary>
    public class B01G120E01BizLogic
    {
        /// <summary>
        /// 振込先一括登録（取引先入力）ロジック処理
        /// </summary>
        /// <returns>画面.出力ファイル情報(TorihikisakiFormatSettingsOutputDto)</returns>
        public TorihikisakiFormatSettingsOutputDto DoWork()
        {
            // CSVフォーマット を取得。
            List<TorihikisakiCsvFormat> csvFormatList = GetTorihikisakiCsvFormat();

            // 出力DTO設定
            return GetOutputDto(csvFormatList);
        }

        /// <summary>
        /// 出力DTO取得
        /// </summary>
        /// <returns>画面.出力ファイル情報(TorihikisakiFormatSettingsOutputDto)</returns>
        private TorihikisakiFormatSettingsOutputDto GetOutputDto(List<TorihikisakiCsvFormat> csvFormatList)
        {
            TorihikisakiFormatSettingsOutputDto map = new TorihikisakiFormatSettingsOutputDto();
            // Only element 0 is used and any later entries are ignored; an empty list makes the
            // List indexer throw ArgumentOutOfRangeException here.
            TorihikisakiCsvFormat dataDto = csvFormatList[0];

            // スキップ開始行番号
            map.SkipLineNoStart = dataDto.SkipLineNoStart;
            // スキップ終了行番号
            map.SkipLineNoEnd = dataDto.SkipLineNoEnd;
            // 出力形式
            map.OutputType = dataDto.OutputType;
            // 利用者番号
            map.ItemNoRiyoushaNo = dataDto.ItemNoRiyoushaNo;
            // 取引先名
            map.ItemNoTorihikisakiName = dataDto.ItemNoTorihikisakiName;
            // 銀行コード
            map.ItemNoBankCd = dataDto.ItemNoBankCd;
            // 口座支店コード
            map.ItemNoBranchCd = dataDto.ItemNoBranchCd;
            // 口座種類
            map.ItemNoKouzaShubetsu = dataDto.ItemNoKouzaShubetsu;
            // 口座番号
            map.ItemNoKouzaBangou = dataDto.ItemNoKouzaBangou;
            // 取引先ID
            map.ItemNoTorihikisakiId = dataDto.ItemNoTorihikisakiId;

            return map;
        }

        /// <summary>
        /// CSVフォーマット を取得する
        /// </summary>
        /// <returns>CSVフォーマット </returns>
        private List<TorihikisakiCsvFormat> GetTorihikisakiCsvFormat()
        {
            // CSVフォーマットファイル取得
            TorihikisakiCsvFormatFile csvFormatFile = new TorihikisakiCsvFormatFile();
            // ファイル読み込み
            csvFormatFile.ReadFile();

            // The list is taken from the file object only after ReadFile has run, so the caller
            // sees whatever that call left in dataList.
            return csvFormatFile.dataList;
        }

    }
}
