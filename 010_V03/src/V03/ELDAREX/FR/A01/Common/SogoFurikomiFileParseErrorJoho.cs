namespace V03.ELDAREX.FR.A01.Common
{
    public class SogoFurikomiFileParseErrorJoho
    {
        /// <summary>
        /// エラーＩＤ
        /// </summary>
        public string ErrorId { get; set; }

        /// <summary>
        /// メッセージ
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 項目名
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// ファイル行数
        /// </summary>
        public int Pos { get; set; }
    }
}
