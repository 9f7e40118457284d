namespace obbetix.promostandards.api.domain.Enum.PurchaseOrder
{
    /// <summary>
    /// Codes are listed roughly by the country name in each comment, not alphabetically by code.
    /// Values are implicit, so each code's number is its position: AFA is 0, ALL is 1, and so on.
    /// Sorting, inserting or removing entries shifts every later number and breaks anything stored
    /// or exchanged as an integer. Add codes only at the end. The member name is the text used when
    /// serialized by name, so renaming a member changes its serialized form.
    /// </summary>
    public enum CurrencyCodeType
    {
        /// <summary>
        /// First member, value 0, so it is also the default for an unset field of this type.
        /// </summary>
        AFA, // Afghanistan
        ALL, // Albania
        DZD, // Algeria
        AON, // Angola
        ARS, // Argentina
        AMD, // Armenia
        AWG, // Aruba
        AUD, // Australia
        ATS, // Austria
        AZM, // Azerbaijan
        BSD, // Bahamas
        BHD, // Bahrain
        BDT, // Bangladesh
        BBD, // Barbados
        BYR, // Belarus
        BEF, // Belgium
        BZD, // Belize
        BMD, // Bermuda
        BTN, // Bhutan
        BOB, // Bolivia
        BAM, // Bosnia and Herzegovina
        BWP, // Botswana
        BRL, // Brazil
        BND, // Brunei
        BGL, // Bulgaria
        BIF, // Burundi
        KHR, // Cambodia
        CAD, // Canada
        CVE, // Cape Verde
        KYD, // Cayman Islands
        XOF, // West African Franc
        XAF, // Central African Republic
        XPF, // CFP Franc
        CLP, // Chile
        CNY, // China
        COP, // Colombia
        KMF, // Comoros
        CDF, // Congo
        CRC, // Costa Rica
        HRK, // Croatia
        CUP, // Cuba
        CYP, // Cyprus
        CZK, // Czech Republic
        DKK, // Denmark
        DEM, // Deutsche Mark
        DJF, // Djibouti
        DOP, // Dominican Republic
        NLG, // Dutch Guilders
        XCD, // East CaribbeanDollar
        ECS, // Ecuador Sucre
        EGP, // Egypt
        SVC, // El Salvador
        ERN, // Eritrea
        EEK, // Estonia
        ETB, // Ethiopia
        EUR, // Europe
        FKP, // Falkland Islands (Islas Malvinas)
        FJD, // Fiji
        FIM, // Finish Mark
        FRF, // France
        GMD, // Gambia
        GEL, // Georgia
        GHC, // Ghana
        GIP, // Gibraltar
        GRD, // Greece
        GTQ, // Guatemala
        GYD, // Guyana
        HTG, // Haiti
        HNL, // Honduras
        HKD, // Hong Kong
        HUF, // Hungary
        ISK, // Iceland
        INR, // India
        IDR, // Indonesia
        IRR, // Iran
        IQD, // Iraq
        IEP, // Ireland
        ILS, // Israel
        ITL, // Italy
        JMD, // Jamaica
        JPY, // Japan
        JOD, // Jordan
        KZT, // Kazakhstan
        KES, // Kenya
        KWD, // Kuwait
        KGS, // Kyrgyzstan
        LAK, // Laos
        LVL, // Latvia
        LBP, // Lebanon
        LSL, // Lesotho
        LRD, // Liberia
        LYD, // Libya
        LTL, // Lithuania
        LUF, // Luxemburg
        MOP, // Macau
        MKD, // Macedonia (FYROM)
        MGF, // Malagasy Rep. (Madagascar)
        MWK, // Malawi
        MYR, // Malaysia
        MVR, // Maldive Islands
        MTL, // Malta
        MRO, // Mauritania
        MUR, // Mauritius
        MXN, // Mexico
        MDL, // Moldova
        MNT, // Mongolia
        MAD, // Morocco
        MZM, // Mozambique
        MMK, // Myanmar (Burma)
        NAD, // Namibia
        NPR, // Nepal
        ANG, // Netherlands Antilles
        ZRN, // New Zaire
        NZD, // New Zealand
        NIC, // Nicaragua
        NGN, // Nigeria
        KPW, // North Korea
        NOK, // Norway
        PKR, // Pakistan
        PAB, // Panama
        PGK, // Papua New Guinea
        PYG, // Paraguay
        PEN, // Peru
        PHP, // Philippines
        PLN, // Poland
        PTE, // Portugal
        QAR, // Qatar
        OMR, // Oman
        ROL, // Romania
        RUR, // Russia
        RWF, // Rwanda
        STD, // Sao Tome & Principe
        SAR, // Saudi Arabia
        SCR, // Seychelles
        SLL, // Sierra Leone
        SGD, // Singapore
        SKK, // Slovakia
        SIT, // Slovenia
        SBD, // Solomon Islands
        SOS, // Somalia
        ZAR, // South Africa (Rand)
        KRW, // South Korea
        ESP, // Spain
        LKR, // Sri Lanka
        SHP, // St. Helena
        GBP, // Sterling Pound
        SDP, // The Sudan
        SRG, // Suriname
        SZL, // Swaziland
        SEK, // Sweden
        CHF, // Switzerland
        SYP, // Syria
        TWD, // Taiwan
        TJR, // Tajikistan
        TZS, // Tanzania
        THB, // Thailand
        TPE, // Timor
        TOP, // Tonga
        TTD, // Trinidad and Tobago
        TND, // Tunisia
        TRL, // Turkey
        TMM, // Turkmenistan
        AED, // UAE ( Arab Emirates)
        UGX, // Uganda
        UAH, // Ukraine
        UYU, // Uruguay
        USD, // USA (Dollars)
        UZS, // Uzbekistan
        VUV, // Vanuatu
        VEB, // Venezuela
        VND, // Vietnam
        WST, // Western Samoa
        YER, // Yemen
        YUM, // Yugoslavia
        ZMK, // Zambia
        ZWD // Zimbabwe
    }
}
