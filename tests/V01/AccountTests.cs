/*
 * Exercises the version 1 partner screen (B01_G100View) and company-account screen (B01_G200View)
 * against master CSVs placed with PutShared. Each test shows a screen, loads a CSV through the
 * file dialog, then saves and exports. The partner screen writes its list back to Torihikisaki.csv
 * with every field quoted and exports a byte-identical copy. The company-account screen's save
 * stops at the bank-code check with W0003, so its master is written by calling
 * ShanaiKozaExportBizLogic directly. PartnerCsvRules checks the field count, the kind code 71 and
 * how account kind 9 is handled.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AccountImport.BizLogic;
using V01.ELDAREX.FR.B01.Dto;
using V01.ELDAREX.FR.B01.View;
using V03.ELDAREX.FR.Common.Messages;
using Xunit;

namespace Tests.V01
{
    /// <summary>版1の取引先管理・社内口座管理: 保存済み CSV の表示、CSV読込、更新（保存）、CSV出力</summary>
    public class AccountTests
    {
        /// <summary>
        /// Shift_JIS (code page 932), used to read the master files back in the assertions.
        /// </summary>
        private static readonly Encoding Sjis = Encoding.GetEncoding(932);

        private static void ReadCsv(Form view, string path)
        {
            // The file dialog opens modally inside the click, so the answer is armed before
            // PerformClick; Verify afterwards checks that the dialog was met.
            ModalCheck choose = V01Session.ChooseFile(view, "openFileDialog1", path);
            V01Session.Field<Button>(view, "csvYomikomiButton").PerformClick();
            choose.Verify();
        }

        [Fact]
        public void PartnersAreShownReadUpdatedAndExported()
        {
            using (V01Session session = new V01Session())
            {
                // The first line, 71, is the kind code, and the single quoted row must be shown as
                // soon as the screen opens.
                string master = session.PutShared("Torihikisaki.csv", "71\r\n\"A00000001\",\"取引先一\",\"0001\",\"001\",\"1\",\"1234567\"\r\n");
                B01_G100View view = V01Session.Show<B01_G100View>();
                Assert.Equal("取引先一", view.ViewData.DataList.Single().TorihikisakiMei);

                // Unquoted rows are read too, and a load replaces the whole list: two rows remain,
                // not three.
                ReadCsv(view, session.Write("t.csv", "71\r\nB00000002,取引先二,0005,123,2,7654321\r\nC00000003,取引先三,0005,123,1,0000003\r\n"));
                Assert.Equal(InfoMessgaes.I0009, session.Messages.Last());
                Assert.Equal(new[] { "B00000002", "C00000003" }, view.ViewData.DataList.Select(d => d.RiyoushaBangou).ToArray());

                V01Session.Field<Button>(view, "koushinButton").PerformClick();
                Assert.Equal(InfoMessgaes.I0012, session.Messages.Last());
                // Saving writes the kind line and quotes every field, whatever form the loaded CSV
                // had.
                Assert.Equal(new[] { "71", "\"B00000002\",\"取引先二\",\"0005\",\"123\",\"2\",\"7654321\"" }, File.ReadAllLines(master, Sjis).Take(2).ToArray());

                V01Session.Field<Button>(view, "csvShutsuryokuButton").PerformClick();
                // The export named 取引先情報_ plus a suffix must equal the saved master byte for byte.
                Assert.Equal(File.ReadAllBytes(master), File.ReadAllBytes(Directory.GetFiles(session.Dir, "取引先情報_*.csv").Single()));
            }
        }

        [Fact]
        public void PartnerCsvRules()
        {
            using (V01Session session = new V01Session())
            {
                session.PutShared("Torihikisaki.csv", null);
                B01_G100View view = V01Session.Show<B01_G100View>();
                // 項目数は 6（取引先ID の 7 項目目は読むが、Ver2/Ver3 のライセンスがなければ使わない）
                ReadCsv(view, session.Write("8.csv", "71\r\nB00000002,取引先二,0005,123,2,7654321,ID1,X\r\n"));
                Assert.Contains("項目数", session.Messages.Last());
                ReadCsv(view, session.Write("7.csv", "71\r\nB00000002,取引先二,0005,123,2,7654321,ID1\r\n"));
                Assert.Equal(InfoMessgaes.I0009, session.Messages.Last());
                Assert.True(string.IsNullOrEmpty(view.ViewData.DataList.Single().TorihikisakiId));
                // 種別コードは 71
                ReadCsv(view, session.Write("72.csv", "72\r\nB00000002,取引先二,0005,123,2,7654321\r\n"));
                Assert.Contains("種別コード", session.Messages.Last());
                // 口座種別は 1・2（別段 9 は口座種別区分が3種類のときだけ）
                VALNOLIX.ELDAREX.FR.Common.Settings.SettingsData settings = VALNOLIX.ELDAREX.FR.Common.Settings.SettingsAdapter.GetInstance().Data;
                // The setting lives in a shared settings object, so its value is kept here and put
                // back in finally.
                bool kubun = settings.KouzaShubetsuKubun;
                try
                {
                    settings.KouzaShubetsuKubun = false;
                    ReadCsv(view, session.Write("9.csv", "71\r\nB00000002,取引先二,0005,123,9,7654321\r\n"));
                    Assert.Equal(InfoMessgaes.I0009, session.Messages.Last());
                    // With the setting off, kind 9 does not fail the load; the row is kept, but
                    // with no account kind.
                    Assert.Null(view.ViewData.DataList.Single().KouzaShubetsu);
                }
                finally
                {
                    settings.KouzaShubetsuKubun = kubun;
                }
            }
        }

        [Fact]
        public void CompanyAccountsAreShownReadExportedAndSavedPastTheBankCheck()
        {
            using (V01Session session = new V01Session())
            {
                string master = session.PutShared("Shanaikouza.csv", "72\r\n\"本社\",\"ﾎﾝｼｬ\",\"0001\",\"001\",\"1\",\"1111111\"\r\n");
                B01_G200View view = V01Session.Show<B01_G200View>();
                // The master row is shown on open, half-width kana included.
                Assert.Equal("ﾎﾝｼｬ", view.ViewData.DataList.Single().RiyoushaKana);

                ReadCsv(view, session.Write("s.csv", "72\r\n支店,ｼﾃﾝ,0005,123,2,2222222\r\n"));
                Assert.Equal(InfoMessgaes.I0009, session.Messages.Last());
                Assert.Equal("ｼﾃﾝ", view.ViewData.DataList.Single().RiyoushaKana);

                V01Session.Field<Button>(view, "koushinButton").PerformClick();
                // Updating is refused at the bank-code check, and the master file still holds its
                // old row ﾎﾝｼｬ.
                Assert.Contains(WarnMessages.W0003, session.Messages.Last());
                Assert.Contains("ﾎﾝｼｬ", File.ReadAllText(master, Sjis));

                B01G200E09InputDto input = new B01G200E09InputDto();
                input.DataList.Add(new ShanaiKozaJoho { RiyoushaMei = "支店", RiyoushaKana = "ｼﾃﾝ", BankCode = "0005", ShitenCode = "123", KouzaShubetsu = "2", KouzaBangou = "2222222" });
                new ShanaiKozaExportBizLogic().DoWork(input);
                Assert.Equal(new[] { "72", "\"支店\",\"ｼﾃﾝ\",\"0005\",\"123\",\"2\",\"2222222\"" }, File.ReadAllLines(master, Sjis).Take(2).ToArray());

                V01Session.Field<Button>(view, "csvShutsuryokuButton").PerformClick();
                // The export named 社内口座情報_ plus a suffix must equal the master written just above.
                Assert.Equal(File.ReadAllBytes(master), File.ReadAllBytes(Directory.GetFiles(session.Dir, "社内口座情報_*.csv").Single()));
            }
        }
    }
}
