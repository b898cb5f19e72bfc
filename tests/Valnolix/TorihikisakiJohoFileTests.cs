/*
 * Writes a CP932 CSV to the temp folder with a leading "72" line and two data rows, reads it with
 * the Ver3 reader, and checks the parsed fields.
 */
using System.IO;
using System.Text;
using VALNOLIX.ELDAREX.FR.Common.Files;
using Xunit;

namespace Tests.Valnolix
{
    /// <summary>取引先情報CSV（CP932）の読込</summary>
    public class TorihikisakiJohoFileTests
    {
        [Fact]
        public void ReadsQuotedCp932Rows()
        {
            string path = Path.Combine(Path.GetTempPath(), "torihikisaki_cp932.csv");
            // Two rows are expected, so the "72" first line must not become a record; row two
            // mixes unquoted and quoted fields.
            File.WriteAllText(path, "72\r\n"
                + "\"0000000001\",\"ｶ)ｴﾙﾀﾞﾚｯｸｽ,ﾎﾝｼﾔ\",\"0001\",\"001\",\"1\",\"1234567\",\"ID01\"\r\n"
                + "0000000002,\"株式会社\"\"見本\"\"\",0005,002,2,7654321\r\n", Encoding.GetEncoding(932));

            var file = new TorihikisakiJohoFile(path);
            file.readTorihikisakiJohoFile_Ver3();

            Assert.Equal(2, file.fileData_Ver3.Count);
            // The comma inside quotes stays part of the name instead of splitting the field.
            Assert.Equal("ｶ)ｴﾙﾀﾞﾚｯｸｽ,ﾎﾝｼﾔ", file.fileData_Ver3[0].TorihikisakiMei);
            Assert.Equal("ID01", file.fileData_Ver3[0].TorihikisakiId);
            // A doubled quote inside a quoted field reads back as one quote.
            Assert.Equal("株式会社\"見本\"", file.fileData_Ver3[1].TorihikisakiMei);
            Assert.Equal("7654321", file.fileData_Ver3[1].KouzaBangou);
            // Row two has only six fields, so the missing seventh reads as an empty string.
            Assert.Equal("", file.fileData_Ver3[1].TorihikisakiId);
        }
    }
}
