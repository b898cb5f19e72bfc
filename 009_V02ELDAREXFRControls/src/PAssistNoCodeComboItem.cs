/*
 * Combo box item that, when its value is non-empty, sets DisplayText to the bare text.
 */
using Terasoluna.Windows.Forms;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// コンボボックス項目Bean(コンボボックスで選択したときにValueMemberを含めない)
    /// </summary>
    public class PAssistNoCodeComboItem : PAssistComboItem
    {
        /// <summary>
        /// コンボボックス項目Beanのコンストラクタ
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="text">text</param>
        public PAssistNoCodeComboItem(string value, string text)
            :base(value, text)
        {
            // A null or empty value leaves DisplayText as the base constructor set it.
            if (!string.IsNullOrEmpty(value))
            {
                DisplayText = text;
            }
        }
    }
}
