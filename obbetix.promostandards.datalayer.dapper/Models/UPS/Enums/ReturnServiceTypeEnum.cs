/*
 * Pairs return service types with fixed numeric codes, so casting a member to int yields its
 * explicit code, not its position.
 */
namespace obbetix.promostandards.datalayer.dapper.Models.UPS.Enums
{
    public enum ReturnServiceTypeEnum
    {
        /// <summary>
        /// Codes start at 2 and skip 4, 6 and 7, so the default value 0 matches no member.
        /// </summary>
        UPS_Print_and_Mail_PNM = 2,
        UPS_Return_Service_1_Attempt_RS1 = 3,
        UPS_Return_Service_3_Attempt_RS3_ = 5,
        UPS_Electronic_Return_Label_ERL = 8,
        UPS_Print_Return_Label_PRL = 9,
        UPS_Exchange_Print_Return_Label = 10,
        /// <summary>
        /// Boxes 1 to 5 take codes 11 to 15 here, and 16 to 20 for the three-attempt service.
        /// </summary>
        UPS_Pack_and_Collect_Service_1_Attempt_Box_1 = 11,
        UPS_Pack_and_Collect_Service_1_Attempt_Box_2 = 12,
        UPS_Pack_and_Collect_Service_1_Attempt_Box_3 = 13,
        UPS_Pack_and_Collect_Service_1_Attempt_Box_4 = 14,
        UPS_Pack_and_Collect_Service_1_Attempt_Box_5 = 15,
        UPS_Pack_and_Collect_Service_3_Attempt_Box_1 = 16,
        UPS_Pack_and_Collect_Service_3_Attempt_Box_2 = 17,
        UPS_Pack_and_Collect_Service_3_Attempt_Box_3 = 18,
        UPS_Pack_and_Collect_Service_3_Attempt_Box_4 = 19,
        UPS_Pack_and_Collect_Service_3_Attempt_Box_5 = 20,

    }
}
