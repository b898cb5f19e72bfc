/*
 * Drives A01_G500View, where one request file carries transfers to several transferees. It covers
 * loading such a file, rejecting a row that differs in one flag character, editing a row in
 * A01_G510View, and creating the file through ClaimAssignmentBizLogic. OpenWithRequestFile reuses
 * JotoHeader and Joto1 from A01G300ViewTests and takes the second data row as a parameter, so each
 * test varies only that row. OtherJotosaki is that row with its own transferee, account, amount
 * 30000 and record number.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Furikomi.BizLogic;
using Eldarex.Fr.ClaimAssignment.Dto;
using V03.ELDAREX.FR.A01.View;
using V03.ELDAREX.FR.Common.Messages;
using VALNOLIX.ELDAREX.FR.Common.Code;
using Xunit;
using static Tests.V03.A01Screens;

namespace Tests.V03
{
    /// <summary>譲渡記録請求作成（複数取引先）（V03_A01_G500View）と明細編集（A01_G510）</summary>
    public class A01G500ViewTests
    {
        private static readonly string OtherJotosaki = Data("000000301", "0066", "777", "2", "5555555", 30000, "        ", " ", "KIROKU00000000000003", "1", "REF-3");

        private static T Field<T>(object form, string name)
        {
            return Z01G100Session.Field<T>(form, name);
        }

        private static A01_G500View OpenWithRequestFile(Z01G100Session session, string row2)
        {
            session.Open();
            A01_G500View screen = Open<A01_G500View>(session, "hukusuJyoutoKirokuButton");
            // The trailer total is Joto1's 60000 plus row2's 10-character amount at offset 55; for
            // OtherJotosaki that is 60000 + 30000 = 90000.
            string file = WriteFile(Path.Combine(session.Dir, "fukusu.txt"), A01G300ViewTests.JotoHeader, A01G300ViewTests.Joto1, row2,
                Trailer(2, 60000 + long.Parse(row2.Substring(55, 10))), End());
            session.Messages.Clear();
            ChooseFileOnNextDialog(Field<FileDialog>(screen, "openFileDialog_fixedWidthFile"), file);
            Field<Button>(screen, "IkkatsuSeikyuFileLoadButton").PerformClick();
            return screen;
        }

        [Fact]
        public void RequestFileWithSeveralJotosakiIsRead()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            {
                A01_G500View screen = OpenWithRequestFile(session, OtherJotosaki);

                Assert.Equal(new[] { InfoMessgaes.I0006, InfoMessgaes.I0007 }, new[] { session.Messages.First(), session.Messages.Last() });
                Assert.Equal(new[] { "000000002", "0001", "2345678", CommonCode.HOSYOUZUIHANFLG_ARI },
                    new[] { screen.ViewData.SaikenshaRiyoshaNo, screen.ViewData.SaikenshaBankCd, screen.ViewData.SaikenshaKozaNo, screen.ViewData.HoshoZuihanUmu });
                // Each row keeps its own transferee: 000000201 from Joto1, and 000000301 with bank
                // 0066 and amount 30,000 from OtherJotosaki.
                Assert.Equal(new[] { "000000201", "000000301" }, screen.ViewData.SaikenJohoList.Select(r => r.JotoRiyoshaNo));
                Assert.Equal(new[] { "0066", "777", "2", "5555555", "30,000" }, new[] { screen.ViewData.SaikenJohoList[1].JotoGinkoCode,
                    screen.ViewData.SaikenJohoList[1].JotoShitenCode, screen.ViewData.SaikenJohoList[1].JotoShubetsu, screen.ViewData.SaikenJohoList[1].JotoKozaBango,
                    screen.ViewData.SaikenJohoList[1].JotoKingaku });
            }
        }

        [Fact]
        public void RowsWithAnotherHoshoZuihanFlagAnswerW0010()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            {
                // The character at offset 94, right after the 20-character record number at offset
                // 74, changes from 1 to a blank, so the second row differs from Joto1 there.
                A01_G500View screen = OpenWithRequestFile(session, OtherJotosaki.Substring(0, 94) + " " + OtherJotosaki.Substring(95));

                // The load ends with W0010 after I0006, and no I0007 follows as it does in a
                // normal load.
                Assert.Equal(new[] { InfoMessgaes.I0006, WarnMessages.W0010 + "\n" }, session.Messages);
            }
        }

        [Fact]
        public void RowIsEditedInA01G510WithATorihikisakiPickedInB01G110()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            {
                A01_G500View screen = OpenWithRequestFile(session, OtherJotosaki);
                var settings = VALNOLIX.ELDAREX.FR.Common.Settings.SettingsAdapter.GetInstance().Data;
                bool kingakuBefore = settings.ZengakuJyotoJiKingakuNyuryoku;
                // The flag is turned off here and written back after the cell click.
                settings.ZengakuJyotoJiKingakuNyuryoku = false;

                // The G510 dialog reports LineNo 2 for grid row 1, the OtherJotosaki row. Inside
                // it, a queued SelectFirstRow answers the picker button1 opens, then
                // ExecutionButton applies the change.
                OnNextModal(form =>
                {
                    A01_G510View g510 = (A01_G510View)form;
                    Assert.Equal(new[] { "2", "000000301", "KIROKU00000000000003" }, new[] { g510.ViewData.LineNo, g510.ViewData.JotoRiyoshaNo, g510.ViewData.KirokuNo });
                    OnNextModal(SelectFirstRow);
                    Field<Button>(g510, "button1").PerformClick();
                    Field<Button>(g510, "ExecutionButton").PerformClick();
                });
                // Column 0 of row 1 is clicked through the non-public handler by reflection.
                typeof(A01_G500View).GetMethod("dataGridView1_CellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(screen, new object[] { Field<DataGridView>(screen, "dataGridView1"), new DataGridViewCellEventArgs(0, 1) });
                settings.ZengakuJyotoJiKingakuNyuryoku = kingakuBefore;

                // 全額譲渡は金額を入力しない設定（全額譲渡時金額入力: しない）なので金額は空になる
                var row = screen.ViewData.SaikenJohoList[1];
                // The transferee fields are replaced by the picked torihikisaki, while the record
                // number KIROKU00000000000003 is kept.
                Assert.Equal(new[] { "000000201", "選択した取引先", "0033", "555", "1", "3333333", "KIROKU00000000000003", "" }, new[] { row.JotoRiyoshaNo,
                    row.JotosakiMei, row.JotoGinkoCode, row.JotoShitenCode, row.JotoShubetsu, row.JotoKozaBango, row.KirokuNo, row.JotoKingaku });
            }
        }

        [Fact]
        public void CreationWritesTheRequestFileAndItsKakuninhyo()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            {
                // A ZENGAKU row for 000000201 and an ICHIBU row for 000000301, so creation must
                // split them into two groups.
                ClaimAssignmentInputDto input = new ClaimAssignmentInputDto
                {
                    JotoKirokuDate = "2026/12/15", SaikenshaRiyoshaNo = "000000002", SaikenshaNameKana = "ｻｲｹﾝｼｬ", SaikenshaBankCd = "0001",
                    SaikenshaBranchCd = "001", SaikenshaShubetsu = "1", SaikenshaKozaNo = "2345678", HoshoZuihanUmu = CommonCode.HOSYOUZUIHANFLG_ARI
                };
                input.SaikenJohoList.Add(new SaikenJoho { JotoRiyoshaNo = "000000201", JotosakiMei = "譲渡先一", JotoGinkoCode = "0033", JotoShitenCode = "555",
                    JotoShubetsu = "1", JotoKozaBango = "3333333", KirokuNo = "KIROKU00000000000001", JotoKubun = CommonCode.JYOTOKBN_ZENGAKU, JotoKingaku = "60,000", IraininRefNo = "REF-1" });
                input.SaikenJohoList.Add(new SaikenJoho { JotoRiyoshaNo = "000000301", JotosakiMei = "譲渡先二", JotoGinkoCode = "0066", JotoShitenCode = "777",
                    JotoShubetsu = "2", JotoKozaBango = "5555555", KirokuNo = "KIROKU00000000000003", JotoKubun = CommonCode.JYOTOKBN_ICHIBU, JotoKingaku = "30,000", IraininRefNo = "REF-3" });

                new ClaimAssignmentBizLogic().DoWork(input);

                var records = ReadRecords(Single(session.Dir, CommonItem.FILENAME_JYOTO_FUKUSU_NAME + "??????????????"));
                // As with a single transferee, there is one header–data–trailer group per transfer
                // kind, then one end record, and the kind 30 group comes first.
                Assert.Equal(new[] { "1", "2", "8", "1", "2", "8", "9" }, records.Select(r => r.Substring(0, 1)));
                Assert.Equal(new[] { "30", "20" }, new[] { records[0].Substring(1, 2), records[3].Substring(1, 2) });
                // Each data record matches its source row up to the amount: first OtherJotosaki,
                // the ICHIBU row, then Joto1.
                Assert.Equal(OtherJotosaki.Substring(0, 65), records[1].Substring(0, 65));
                Assert.Equal(A01G300ViewTests.Joto1.Substring(0, 65), records[4].Substring(0, 65));

                var cell = ReadSheet(Single(session.Dir, "*" + CommonItem.FILENAME_KAKUNIN_NAME + ".xls"));
                // Row 10 totals 2 rows and 90,000 = 60,000 + 30,000.
                Assert.Equal(new[] { "000000002", "1:有", "2", "90,000" }, new[] { cell(8, 1), cell(8, 7), cell(10, 2), cell(10, 4) });
                // Row 15 lists the ICHIBU row first, its account type 2 shown as 2:当座 and its
                // kubun as 1:一部; row 16 is the ZENGAKU row as 2:全額.
                Assert.Equal(new[] { "1", "000000301", "譲渡先二", "0066", "777", "2:当座", "5555555", "KIROKU00000000000003", "1:一部", "30,000", "REF-3" },
                    Enumerable.Range(1, 11).Select(c => cell(15, c)));
                Assert.Equal(new[] { "2", "000000201", "2:全額" }, new[] { cell(16, 1), cell(16, 2), cell(16, 9) });
                MakeWritable(session.Dir);
            }
        }
    }
}
