/*
 * Holds named colour strings as public static fields that are neither const nor readonly, so any
 * code can reassign them and every later reader sees the new value. Most values follow one
 * pattern: a colour family, then C, M, Y and K percentages, then R, G and B components padded to
 * three digits, joined by underscores. The field name repeats the family and the CMYK numbers, so
 * LinienfarbeGrau_0_0_0_50 holds K50 with R127, G127 and B127. The fields are grouped by family,
 * and the last three break the naming scheme.
 */
using System.Xml.Schema;

public static class ALKIS_FarbNamen
{
    /// <summary>
    /// Blue group: only C and K vary here, with M and Y zero in every entry.
    /// </summary>
    public static string LinienfarbeBlau_11_0_0_0 = "Blau_C11_M0_Y0_K0_R226_G255_B255";
    public static string LinienfarbeBlau_30_0_0_0 = "Blau_C30_M0_Y0_K0_R178_G255_B255";
    public static string LinienfarbeBlau_100_0_0_20 = "Blau_C100_M0_Y0_K20_R000_G204_B204";
    public static string LinienfarbeBlau_80_0_0_0 = "Blau_C80_M0_Y0_K0_R050_G255_B255";
    public static string LinienfarbeBlau_100_0_0_0 = "Blau_C100_M0_Y0_K0_R000_G255_B255";

    public static string LinienfarbeBraun_8_6_6_0 = "Braun_C8_M6_Y6_K0_R235_G240_B240";
    public static string LinienfarbeBraun_5_8_9_0 = "Braun_C5_M8_Y9_K0_R242_G234_B232";
    public static string LinienfarbeBraun_10_30_30_0 = "Braun_C10_M30_Y30_K0_R229_G178_B178";
    public static string LinienfarbeBraun_60_100_100_20 = "Braun_C60_M100_Y100_K20_R080_G022_B026";

    public static string LinienfarbeGelb_0_0_30_0 = "Gelb_C0_M0_Y30_K0_R255_G255_B178";
    public static string LinienfarbeGelb_0_10_100_0 = "Gelb_C0_M10_Y100_K0_R255_G229_B000";

    public static string LinienfarbeGrau_0_0_0_7 = "Grau_C0_M0_Y0_K7_R237_G237_B237";
    public static string LinienfarbeGrau_0_0_0_20 = "Grau_C0_M0_Y0_K20_R204_G204_B204";
    public static string LinienfarbeGrau_0_0_0_30 = "Grau_C0_M0_Y0_K30_R178_G178_B178";
    public static string LinienfarbeGrau_0_0_0_40 = "Grau_C0_M0_Y0_K40_R153_G153_B153";
    public static string LinienfarbeGrau_0_0_0_50 = "Grau_C0_M0_Y0_K50_R127_G127_B127";
    /// <summary>
    /// Unlike the other grey entries, this one has a nonzero Y value, Y3, so its B component (239)
    /// differs from R and G (247).
    /// </summary>
    public static string LinienfarbeGrau_0_0_3_3 = "Grau_C0_M0_Y3_K3_R247_G247_B239";

    public static string LinienfarbeGrün_12_0_15_0 = "Grün_C12_M0_Y15_K0_R224_G255_B216";
    public static string LinienfarbeGrün_15_0_15_0 = "Grün_C15_M0_Y15_K0_R216_G255_B216";
    public static string LinienfarbeGrün_30_0_42_0 = "Grün_C30_M0_Y42_K0_R178_G255_B147";
    public static string LinienfarbeGrün_30_0_50_0 = "Grün_C30_M0_Y50_K0_R178_G255_B127";
    public static string LinienfarbeGrün_50_0_50_0 = "Grün_C50_M0_Y50_K0_R127_G255_B127";
    public static string LinienfarbeGrün_8_0_17_0 = "Grün_C8_M0_Y17_K0_R234_G255_B211";
    public static string LinienfarbeGrün_100_0_100_0 = "Grün_C100_M0_Y100_K0_R000_G255_B000";
    public static string LinienfarbeGrün_100_0_100_50 = "Grün_C100_M0_Y100_K50_R000_G128_B000";
    /// <summary>
    /// This entry sits in the green group but its prefix is HKS17 rather than a family word, and
    /// its value starts with HKS17 too.
    /// </summary>
    public static string LinienfarbeHKS17_30_100_70_0 = "HKS17_C30_M100_Y70_K0_R179_G000_B077";

    public static string LinienfarbeOcker_0_30_100_0 = "Ocker_C0_M30_Y100_K0_R255_G178_B000";
    public static string LinienfarbeOcker_0_3_25_0 = "Ocker_C0_M3_Y25_K0_R255_G247_B191";

    public static string LinienfarbeOrange_0_10_50_0 = "Orange_C0_M10_Y50_K0_R255_G229_B127";

    public static string LinienfarbeRot_0_8_4_0 = "Rot_C0_M8_Y4_K0_R255_G234_B244";
    public static string LinienfarbeRot_0_100_100_0 = "Rot_C0_M100_Y100_K0_R255_G000_B000";
    public static string LinienfarbeRot_0_50_50_0 = "Rot_C0_M50_Y50_K0_R255_G127_B127";

    public static string LinienfarbeViolett_5_50_0_0 = "Violett_C5_M50_Y0_K0_R242_G127_B255";

    /// <summary>
    /// Schwarz and Weiß carry no CMYK numbers in their field names, though their values still
    /// follow the full pattern.
    /// </summary>
    public static string LinienfarbeSchwarz = "Schwarz_C0_M0_Y0_K100_R000_G000_B000";
    public static string LinienfarbeWeiß = "Weiß_C0_M0_Y0_K0_R255_G255_B255";
    /// <summary>
    /// This value contains spaces and no underscores, and it has none of the C/M/Y/K/R/G/B parts
    /// that the other values carry.
    /// </summary>
    public static string LinienfarbeKeine = "Keine Flächenfüllung";
}
