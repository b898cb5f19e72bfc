/*
 * Registers a Terasoluna selectable-values source named 登録済金融機関コード. It is backed by a BizLogicInfo
 * built from "ClientBizLogic", the BankCodeListBizLogic type, null and "TourokuzumiBankCdCheck".
 */
using Terasoluna.BizLogic;
using Terasoluna.SelectableValues;
using CsvFormat.BizLogic;


namespace V03.ELDAREX.FR.Z01.Selectable
{
    public class Z01G410Selectable : SelectableValuesExtension
    {
        protected override void Setup()
        {
            base.Setup();

            RegisterFromBizLogic(
                "登録済金融機関コード",
                new BizLogicInfo(
                    "ClientBizLogic",
                    typeof(BankCodeListBizLogic),
                    null,
                    "TourokuzumiBankCdCheck"));

        }
    }
}
