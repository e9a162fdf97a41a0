namespace GalvoMex.LocalizationClass
{
    /// <summary>
    /// Regions that get a string table of their own; each value is the culture's LCID.
    /// </summary>
    enum Region_Flag
    {
        NONE = 0,
        US = 0x0409,
        UK = 0x0809
    }

    /// <summary>
    /// Languages of the string tables; each value is the LCID of the language's neutral culture,
    /// as CultureInfo.Parent.LCID gives it.
    /// </summary>
    enum Lang_Flag
    {
        DEU = 0x07,
        ENG = 0x09,
        FRA = 0x0C,
        ITA = 0x10,
        JPN = 0x11,
        KOR = 0x12,
        RUS = 0x19,
        EST = 0x25,
        CN_CHS = 0x0004,
        CN_CHT = 0x7C04
    }
}
