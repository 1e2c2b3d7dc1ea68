namespace XSharp.RDD.Enums
{
//-----------------------------------------------------------------------------
//    DBF header structure
//-----------------------------------------------------------------------------
/// <summary>
/// Database Code Page
/// Flag for Language Driver in DBF 
/// </summary>
public enum DbfHeaderCodepage : byte
    {
        /// <summary>(- / -)</summary>
        CP_DBF_DOS_OLD = 0x00,
        /// <summary>Codepage 437 US MS–DOS (EUA1-Dos)</summary>
        CP_DBF_DOS_US = 0x01,
        /// <summary>Multilingual</summary>
        CP_DBF_DOS_INTL = 0x02,
        /// <summary>Codepage 1252 Windows ANSI</summary>
        CP_DBF_WIN_ANSI = 0x03,
        /// <summary>Standard Macintosh</summary>
        CP_DBF_MAC_STANDARD = 0x04,

        /// <summary>Codepage 852 Dos Easteuropean</summary>
        CP_DBF_DOS_EEUROPEAN = 0x64, 
        /// <summary>Codepage 866 Dos Russian</summary>
        CP_DBF_DOS_RUSSIAN = 0x65, 
        /// <summary>Codepage 865 Dos Nordic</summary>
        CP_DBF_DOS_NORDIC = 0x66,
        /// <summary>Codepage 861 Dos Icelandic</summary>
        CP_DBF_DOS_ICELANDIC = 0x67,
        /// <summary>Codepage 895 Dos Kamenicky</summary>
        CP_DBF_DOS_KAMENICKY = 0x68,
        /// <summary>Codepage 867 Dos Mazovia</summary>
        CP_DBF_DOS_MAZOVIA = 0x69,
        /// <summary>Codepage 737 Dos Greek</summary>
        CP_DBF_DOS_GREEK = 0x6A,
        /// <summary>Codepage 857 Dos Turkish</summary>
        CP_DBF_DOS_TURKISH= 0x6B,
        /// <summary>Codepage 863 Dos Canadian French</summary>
        CP_DBF_DOS_CANADIAN = 0x6C,

        /// <summary>Codepage 950 Windows Chinese</summary>
        CP_DBF_WIN_CHINESE_1 = 0x78,
        /// <summary>Codepage 949 Windows Korean</summary>
        CP_DBF_WIN_KOREAN = 0x79,
        /// <summary>Codepage 936 Windows Chinese 2</summary>
        CP_DBF_WIN_CHINESE_2 = 0x7A,
        /// <summary>Codepage 932 Windows Japanese</summary>
        CP_DBF_WIN_JAPANESE = 0x7B,
        /// <summary>Codepage 874 Windows Thai</summary>
        CP_DBF_WIN_THAI = 0x7C,
        /// <summary>Codepage 1255 Windows Hebrew</summary>
        CP_DBF_WIN_HEBREW = 0x7D,
        /// <summary>Codepage 1256 Windows Arabic</summary>
        CP_DBF_WIN_ARABIC = 0x7E,

        /// <summary>Codepage 10007 Macintosh Russian</summary>
        CP_DBF_MAC_RUSSIAN = 0x96,
        /// <summary>Codepage 10029 Mac Easteuropean</summary>
        CP_DBF_MAC_EEUROPEAN = 0x97,
        /// <summary>Codepage 10006 Mac Greek</summary>
        CP_DBF_MAC_GREEK = 0x98,

        /// <summary>Codepage 1250 Windows Easteuropean</summary>
        CP_DBF_WIN_EEUROPEAN = 0xC8,
        /// <summary>Codepage 1251 Windows Russian</summary>
        CP_DBF_WIN_RUSSIAN = 0xC9,
        /// <summary>Codepage 1254 Windows Turkisch</summary>
        CP_DBF_WIN_TURKISH = 0xCA,
        /// <summary>Codepage 1253 Windows Greek</summary>
        CP_DBF_WIN_GREEK= 0xCB,
    }
}
