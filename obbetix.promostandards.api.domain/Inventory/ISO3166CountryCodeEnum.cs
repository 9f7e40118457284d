/*
 * Country codes for the inventory shared objects, written and read by the data contract serializer
 * as their two-letter names. Members are listed alphabetically, one source line per first letter,
 * and take implicit values from 0 upward in that order. AD is therefore 0, which is also the
 * default of any field of this type that is never set.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Inventory
{
    /// <summary>
    /// ISO 3166-1 alpha-2 country codes; the member name is the text sent on the wire.
    /// </summary>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public enum ISO3166CountryCodeEnum
    {
        /// <summary>
        /// EnumMember with no Value keeps the member name as the XML text, so renaming a member or
        /// giving it a Value changes what is written and which incoming text it matches.
        /// </summary>
        [EnumMember] AD, [EnumMember] AE, [EnumMember] AF, [EnumMember] AG, [EnumMember] AI, [EnumMember] AL, [EnumMember] AM, [EnumMember] AO, [EnumMember] AQ, [EnumMember] AR, [EnumMember] AS, [EnumMember] AT, [EnumMember] AU, [EnumMember] AW, [EnumMember] AX, [EnumMember] AZ,
        [EnumMember] BA, [EnumMember] BB, [EnumMember] BD, [EnumMember] BE, [EnumMember] BF, [EnumMember] BG, [EnumMember] BH, [EnumMember] BI, [EnumMember] BJ, [EnumMember] BL, [EnumMember] BM, [EnumMember] BN, [EnumMember] BO, [EnumMember] BQ, [EnumMember] BR, [EnumMember] BS, [EnumMember] BT, [EnumMember] BV, [EnumMember] BW, [EnumMember] BY, [EnumMember] BZ,
        [EnumMember] CA, [EnumMember] CC, [EnumMember] CD, [EnumMember] CF, [EnumMember] CG, [EnumMember] CH, [EnumMember] CI, [EnumMember] CK, [EnumMember] CL, [EnumMember] CM, [EnumMember] CN, [EnumMember] CO, [EnumMember] CR, [EnumMember] CU, [EnumMember] CV, [EnumMember] CW, [EnumMember] CX, [EnumMember] CY, [EnumMember] CZ,
        /// <summary>
        /// Inserting a member here, or anywhere before the end, shifts the numeric value of every
        /// later member, though the XML text of each stays the same.
        /// </summary>
        [EnumMember] DE, [EnumMember] DJ, [EnumMember] DK, [EnumMember] DM, [EnumMember] DO, [EnumMember] DZ,
        [EnumMember] EC, [EnumMember] EE, [EnumMember] EG, [EnumMember] EH, [EnumMember] ER, [EnumMember] ES, [EnumMember] ET,
        [EnumMember] FI, [EnumMember] FJ, [EnumMember] FK, [EnumMember] FM, [EnumMember] FO, [EnumMember] FR,
        [EnumMember] GA, [EnumMember] GB, [EnumMember] GD, [EnumMember] GE, [EnumMember] GF, [EnumMember] GG, [EnumMember] GH, [EnumMember] GI, [EnumMember] GL, [EnumMember] GM, [EnumMember] GN, [EnumMember] GP, [EnumMember] GQ, [EnumMember] GR, [EnumMember] GS, [EnumMember] GT, [EnumMember] GU, [EnumMember] GW, [EnumMember] GY,
        [EnumMember] HK, [EnumMember] HM, [EnumMember] HN, [EnumMember] HR, [EnumMember] HT, [EnumMember] HU,
        /// <summary>
        /// IN and IS are legal identifiers because C# is case-sensitive and its keywords are
        /// lowercase; the same holds for AS, DO and NO elsewhere in the list.
        /// </summary>
        [EnumMember] ID, [EnumMember] IE, [EnumMember] IL, [EnumMember] IM, [EnumMember] IN, [EnumMember] IO, [EnumMember] IQ, [EnumMember] IR, [EnumMember] IS, [EnumMember] IT,
        [EnumMember] JE, [EnumMember] JM, [EnumMember] JO, [EnumMember] JP,
        [EnumMember] KE, [EnumMember] KG, [EnumMember] KH, [EnumMember] KI, [EnumMember] KM, [EnumMember] KN, [EnumMember] KP, [EnumMember] KR, [EnumMember] KW, [EnumMember] KY, [EnumMember] KZ,
        [EnumMember] LA, [EnumMember] LB, [EnumMember] LC, [EnumMember] LI, [EnumMember] LK, [EnumMember] LR, [EnumMember] LS, [EnumMember] LT, [EnumMember] LU, [EnumMember] LV, [EnumMember] LY,
        [EnumMember] MA, [EnumMember] MC, [EnumMember] MD, [EnumMember] ME, [EnumMember] MF, [EnumMember] MG, [EnumMember] MH, [EnumMember] MK, [EnumMember] ML, [EnumMember] MM, [EnumMember] MN, [EnumMember] MO, [EnumMember] MP, [EnumMember] MQ, [EnumMember] MR, [EnumMember] MS, [EnumMember] MT, [EnumMember] MU, [EnumMember] MV, [EnumMember] MW, [EnumMember] MX, [EnumMember] MY, [EnumMember] MZ,
        [EnumMember] NA, [EnumMember] NC, [EnumMember] NE, [EnumMember] NF, [EnumMember] NG, [EnumMember] NI, [EnumMember] NL, [EnumMember] NO, [EnumMember] NP, [EnumMember] NR, [EnumMember] NU, [EnumMember] NZ,
        /// <summary>
        /// OM stands alone on its line; the grouping by first letter is layout only and has no
        /// effect on values or on the wire.
        /// </summary>
        [EnumMember] OM,
        [EnumMember] PA, [EnumMember] PE, [EnumMember] PF, [EnumMember] PG, [EnumMember] PH, [EnumMember] PK, [EnumMember] PL, [EnumMember] PM, [EnumMember] PN, [EnumMember] PR, [EnumMember] PS, [EnumMember] PT, [EnumMember] PW, [EnumMember] PY,
        /// <summary>
        /// QA is likewise the only code under its letter.
        /// </summary>
        [EnumMember] QA,
        [EnumMember] RE, [EnumMember] RO, [EnumMember] RS, [EnumMember] RU, [EnumMember] RW,
        [EnumMember] SA, [EnumMember] SB, [EnumMember] SC, [EnumMember] SD, [EnumMember] SE, [EnumMember] SG, [EnumMember] SH, [EnumMember] SI, [EnumMember] SJ, [EnumMember] SK, [EnumMember] SL, [EnumMember] SM, [EnumMember] SN, [EnumMember] SO, [EnumMember] SR, [EnumMember] SS, [EnumMember] ST, [EnumMember] SV, [EnumMember] SX, [EnumMember] SY, [EnumMember] SZ,
        [EnumMember] TC, [EnumMember] TD, [EnumMember] TF, [EnumMember] TG, [EnumMember] TH, [EnumMember] TJ, [EnumMember] TK, [EnumMember] TL, [EnumMember] TM, [EnumMember] TN, [EnumMember] TO, [EnumMember] TR, [EnumMember] TT, [EnumMember] TV, [EnumMember] TW, [EnumMember] TZ,
        /// <summary>
        /// Matching on read is by exact name, so text such as a lowercase "us" cannot be read into
        /// this type.
        /// </summary>
        [EnumMember] UA, [EnumMember] UG, [EnumMember] UM, [EnumMember] US, [EnumMember] UY, [EnumMember] UZ,
        [EnumMember] VA, [EnumMember] VC, [EnumMember] VE, [EnumMember] VG, [EnumMember] VI, [EnumMember] VN, [EnumMember] VU,
        [EnumMember] WF, [EnumMember] WS,
        [EnumMember] YE, [EnumMember] YT,
        /// <summary>
        /// ZW is the last member, so a code appended after it leaves the values of all existing
        /// members unchanged.
        /// </summary>
        [EnumMember] ZA, [EnumMember] ZM, [EnumMember] ZW
    }
}
