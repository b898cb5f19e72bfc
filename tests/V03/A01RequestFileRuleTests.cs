/*
 * Checks the bulk request file reader (A01G100E02BizLogic) and the request file builder
 * (A01G100E07BizLogic) through their DoWork entry points and asserts the exact message each rule
 * gives. Each test instance gets its own temp directory. The constructor plants a partner data
 * file for the reader to use, and Dispose releases it, clears the MessageNotifier.Respond hook and
 * deletes the directory. Refusals come back as a BizLogicException whose single error text Message
 * pulls out by reflection, while confirmation prompts are answered through
 * MessageNotifier.Respond.
 */
using System;
using System.IO;
using System.Linq;
using App.Furikomi.BizLogic;
using Eldarex.Fr.ClaimAssignment.Dto;
using Terasoluna.BizLogic;
using Terasoluna.Windows.Forms.MessageNotification;
using V03.ELDAREX.FR.Common.Messages;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Xunit;
using static Tests.V03.A01Screens;

namespace Tests.V03
{
    /// <summary>一括請求ファイル（250桁固定長）を読む規則と、請求ファイルを作る規則（件数・合計・金額）</summary>
    public class A01RequestFileRuleTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every fact, so the GUID-named directory keeps each
        /// test's in.txt apart from every other run.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "a01rule_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Tests corrupt this header by position: they swap the first three characters to break the
        /// kind code and the fourth to break the character code division.
        /// </summary>
        private readonly string header = Header("11", "20261215", "000000001", "ｻﾝﾌﾟﾙｼｮｳｼﾞ", "0001", "001", "1", "1234567");

        /// <summary>
        /// The handle DataFile returns; Dispose releases it so the partner data planted for these
        /// tests does not outlive them.
        /// </summary>
        private readonly IDisposable torihikisaki;

        public A01RequestFileRuleTests()
        {
            Directory.CreateDirectory(dir);
            // 読込は取引先情報から取引先名を引く: 正しい取引先情報を置いておく
            torihikisaki = DataFile(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                AppSettingsAdapter.GetInstance().Data.DirName), AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFileName), "71,,,,,,", "000000201,取引先,0033,555,1,3333333,T01");
        }

        public void Dispose()
        {
            // Clearing Respond stops a later test from inheriting an automatic answer; deleting
            // the directory recursively removes the in.txt that every Read leaves behind.
            torihikisaki.Dispose();
            MessageNotifier.Respond = null;
            Directory.Delete(dir, true);
        }

        private A01G100E02OutputDto Read(params string[] records)
        {
            // Each call overwrites the same in.txt, so a test can call Read several times in a
            // row.
            string path = Path.Combine(dir, "in.txt");
            // Records are joined with no separators and written in code page 932, so the
            // fixed-length layout is counted in bytes; a record one character short shifts
            // everything after it.
            File.WriteAllText(path, string.Concat(records), System.Text.Encoding.GetEncoding(932));
            return new A01G100E02BizLogic().DoWork(new A01G100E02InputDto { TmpFileName = path });
        }

        private static string Message(Action action)
        {
            // Assert.Throws fails unless the thrown exception is exactly BizLogicException, and
            // Single below fails unless it carries exactly one error.
            BizLogicException ex = Assert.Throws<BizLogicException>(action);
            var errors = (System.Collections.Generic.IList<Terasoluna.ExceptionHandling.ErrorInfo>)typeof(BizLogicException)
                .GetProperty("Errors", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(ex, null);
            return errors.Single().Message;
        }

        [Fact]
        public void RecordsOfAnotherKindLengthOrOrderAreRefused()
        {
            string row = A01G100ViewTests.Row1;
            // The header, Row1 and this trailer are left intact in each case, so the one corrupted
            // field is the fault being reported.
            string trailer = Trailer(1, 120000);
            // 種別コードが発生記録（債務者）請求でない・文字コード区分がJISでない
            Assert.Equal(string.Format(WarnMessages.W0015, "種別コード", 2), Message(() => Read("112" + header.Substring(3), row, trailer, End())));
            Assert.Equal(string.Format(WarnMessages.W0015, "文字コード区分", 4), Message(() => Read(header.Substring(0, 3) + "1" + header.Substring(4), row, trailer, End())));
            // エンドレコードのデータ区分（4レコード目の先頭）
            Assert.Equal(string.Format(WarnMessages.W0015, "データ区分", 751), Message(() => Read(header, row, trailer, "7" + End().Substring(1))));
            // 250桁に足りないレコード、エンドレコードの後のデータ、データレコードなし
            Assert.Equal(WarnMessages.W0012, Message(() => Read(header, row, trailer, End().Substring(1))));
            Assert.Equal(WarnMessages.W0012, Message(() => Read(header, row, trailer, End(), row)));
            Assert.Equal(WarnMessages.W0012, Message(() => Read(header, trailer, End())));
        }

        [Fact]
        public void TrailerTotalsThatDisagreeAskI0053AndNoDropsTheRows()
        {
            string asked = null;
            // Answering false stands for No: the prompt text is captured, and the rows are
            // dropped, so SaikenJohoList comes back empty.
            MessageNotifier.Respond = text => { asked = text; return false; };

            A01G100E02OutputDto output = Read(header, A01G100ViewTests.Row1, Trailer(1, 999), End());

            Assert.Equal(InfoMessgaes.I0053, asked);
            Assert.Empty(output.SaikenJohoList);

            // With Yes, the row is kept even though the trailer count of 2 disagrees with the
            // single row.
            MessageNotifier.Respond = text => true;
            Assert.Single(Read(header, A01G100ViewTests.Row1, Trailer(2, 120000), End()).SaikenJohoList);
        }

        [Fact]
        public void RowsOverTheLimitAnswerW0016()
        {
            // AppSettingsData is a shared singleton, so the lowered limit is put back in finally
            // for the other tests.
            AppSettingsData app = AppSettingsAdapter.GetInstance().Data;
            int before = app.SeikyuMaxRow;
            app.SeikyuMaxRow = 1;
            try
            {
                // Two rows against a limit of 1; W0016 is formatted with the limit.
                Assert.Equal(string.Format(WarnMessages.W0016, 1),
                    Message(() => Read(header, A01G100ViewTests.Row1, A01G100ViewTests.Row2, Trailer(2, 200000), End())));
            }
            finally
            {
                app.SeikyuMaxRow = before;
            }
        }

        [Fact]
        public void CreationRefusesNoRowsAndATotalOverTwelveDigits()
        {
            // SaikenJohoList starts empty here, so the first call reaches the no-rows rule, W0028.
            A01G100E07InputDto input = new A01G100E07InputDto { HasseiKirokuDate = "2026/12/15", SaimushaRiyoshaNo = "000000001",
                SaimushaBankCd = "0001", SaimushaBranchCd = "001", SaimushaKozaSbtCd = "1", SaimushaKozaNo = "1234567" };
            Assert.Equal(WarnMessages.W0028, Message(() => new A01G100E07BizLogic().DoWork(input)));

            // 101 × 9,999,999,999 = 1,009,999,999,899, which has 13 digits. With 100 rows the
            // total would be 999,999,999,900, which still fits in twelve digits.
            for (int i = 0; i < 101; i++)
            {
                // The amount is given with commas, as the screen supplies it.
                input.SaikenJohoList.Add(new SaikenJoho { SaikenshaRiyoshaNo = "000000101", SaikenshaBankCd = "0005", SaikenshaBranchCd = "201",
                    SaikenshaKozaSbtCd = "1", SaikenshaKozaNo = "7654321", SaikenKingaku = "9,999,999,999", ShiharaiKijitsu = "2027/01/31", JotoSeigenUmuFlag = "0" });
            }
            Assert.Equal(WarnMessages.W0025, Message(() => new A01G100E07BizLogic().DoWork(input)));
        }
    }
}
