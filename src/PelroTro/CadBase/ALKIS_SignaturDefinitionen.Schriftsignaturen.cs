/*
 * Builds the default table of text signatures for this collection. The one private method
 * constructs ALKIS_SchriftSignatur objects from literal values and passes each to Add, in the
 * order written. Every entry gets a string key, an integer, a font family name, a style word, a
 * float size, a colour from ALKIS_FarbNamen and a trailing string that is empty for most entries.
 * Nothing is read or computed, so the resulting set depends only on these literals and on what Add
 * does with them. All keys in the list are distinct, including pairs such as "4070" and "RP4070"
 * that differ only by a prefix.
 */
using PelroTro.FenteNor;

namespace PelroTro.CadBase
{
	public sealed partial class ALKIS_SignaturDefinitionen : FM_AA_XmlBase, IALKIS_SignaturDefinitionen
	{
		#region private Methoden
		/// <summary>
        /// Erstelle die Standardwerte ALKISSchriftSignaturen
		/// </summary>
		private void ErzeugeSchriftSignaturen()
		{
			// One local is reused for every entry. Each new assignment points it at a fresh
			// object, so instances already passed to Add are not changed by later assignments, and
			// after the last call the variable simply holds the final signature built.
			ALKIS_SchriftSignatur lSchriftSignatur;
            // Every call below passes its arguments in the same order: key, integer, font name,
            // style word, size, colour, extra text. Keep this order when adding entries. The font
            // name, style word and trailing text are all plain strings, so swapping two of them
            // still compiles and only shows up in the resulting data.
            lSchriftSignatur = new ALKIS_SchriftSignatur(
				"ATTRIBUT", 700, "Arial", "Normal", 5f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
            // Each construction must be followed by Add. Without the Add call that key never
            // reaches the table, because the object is held only by the local until the next
            // assignment replaces it.
            Add(lSchriftSignatur);

            // The f suffix makes the sizes float literals. Sizes in this list run from 5f (for
            // "ATTRIBUT" and "4052") up to 150f for this "KMQUADRAT" entry, far above the next
            // largest, 40f for "RP4330"; its integer 998 also appears nowhere else.
            lSchriftSignatur = new ALKIS_SchriftSignatur(
				"KMQUADRAT", 998, "Arial", "Normal", 150f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
            Add(lSchriftSignatur);

            lSchriftSignatur = new ALKIS_SchriftSignatur(
				"PNR", 700, "Arial", "Normal", 6f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
            Add(lSchriftSignatur);

            lSchriftSignatur = new ALKIS_SchriftSignatur(
				"BE4000", 690, "Arial", "Normal", 11f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
            Add(lSchriftSignatur);

			// Keys are strings, not numbers, so a prefix such as "BE" or "RP" or a suffix such as
			// "U" or "g" makes a separate entry; "4001" and "BE4001" are different keys.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
			  "BE4001", 380, "Arial", "Normal", 20f,
			  ALKIS_FarbNamen.LinienfarbeSchwarz, "");
            Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
			  "BE4002", 380, "Arial", "Kursiv", 10f,
			  ALKIS_FarbNamen.LinienfarbeSchwarz, "");
            Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
			  "BE4005", 380, "Arial", "Normal", 10f,
			  ALKIS_FarbNamen.LinienfarbeSchwarz, "");
            Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
			  "BE4006", 380, "Arial", "Kursiv", 10f,
			  ALKIS_FarbNamen.LinienfarbeSchwarz, "");
            Add(lSchriftSignatur);

			// Unlike the entries around it, "4052" uses LinienfarbeWeiß as its colour, and its
			// integer is 381 instead of the 380 shared by most of its neighbours.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4052", 381, "Arial", "Normal", 5f,
				ALKIS_FarbNamen.LinienfarbeWeiß, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4060", 380, "Arial", "Normal", 6f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4070", 380, "Arial", "Normal", 7f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			// Many "RP"-prefixed keys repeat the values of their unprefixed partner exactly, as
			// here: "4070" and "RP4070" both use 380, Arial, Normal, 7f and black. Other pairs
			// differ in one or more fields, so read each RP entry on its own rather than assuming
			// it copies its partner.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4070", 380, "Arial", "Normal", 7f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4071", 380, "Arial", "Normal", 7f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			// "4071U" matches "4071" in every field except the style word, which is
			// NormalUnterstrichen instead of Normal.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4071U", 380, "Arial", "NormalUnterstrichen", 7f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			// The integer argument takes several values in this list, among them 350, 380, 381,
			// 420, 600, 690, 700 and 998. "4072" pairs 690 with LinienfarbeGrau_0_0_0_20, the same
			// pairing used by "4112", "4122" and "4123", whereas "BE4000" combines 690 with black.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4072", 690, "Arial", "Normal", 7f,
				ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4073", 380, "Arial", "Normal", 7f,
				ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4074", 380, "Arial", "Fett", 7f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4075", 380, "Arial", "Normal", 7f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4075", 380, "Arial", "Fett", 7f,
				ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4076", 380, "Arial", "Fett", 7f,
				ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4080", 380, "Arial", "Normal", 8f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4081", 380, "Arial", "Fett", 8f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4082", 380, "Arial", "Normal", 8f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4082", 380, "Arial", "Normal", 8f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			// "RP4083" is the only entry with the font name "BLISS 2 regular" and the only one
			// with the style word NormalGroßbuchstaben. Both strings are passed exactly as
			// written, spaces and case included.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4083", 380, "BLISS 2 regular", "NormalGroßbuchstaben", 8f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4100", 380, "Arial", "Normal", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4100", 380, "Arial", "Normal", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4101", 380, "Arial", "Normal", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4102", 380, "Arial", "Normal", 10f,
				ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4103", 380, "Arial", "Normal", 10f,
				ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4104", 380, "Arial", "Normal", 6f,
				ALKIS_FarbNamen.LinienfarbeBraun_10_30_30_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4105", 380, "Arial", "Normal", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			// "4106g" and "4106" are separate keys with different values, though both use Times
			// New Roman. The first has 600, 8f and LinienfarbeRot_0_50_50_0; the second has 380,
			// 10f and black.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4106g", 600, "Times New Roman", "Normal", 8f,
				ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4106", 380, "Times New Roman", "Normal", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4107", 380, "Arial", "Fett", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4107", 420, "Arial", "Fett", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4109", 380, "Arial", "Fett", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			// Several entries from here on fill the last argument. "4111", "4112", "4113", "4115",
			// "4122" and "4123" carry "weißer Saum -20", while "8113" and "8124" further down
			// carry "weiße Saumbreite 20". These are different strings, so any comparison on this
			// field sees the two groups as distinct values. All other entries pass an empty
			// string.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4111", 700, "Arial", "Kursiv", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "weißer Saum -20");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4112", 690, "Arial", "Kursiv", 10f,
				ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20, "weißer Saum -20");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4113", 700, "Arial", "Kursiv", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "weißer Saum -20");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4114", 600, "Times New Roman", "Normal", 10f,
				ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4115", 700, "Arial", "Kursiv", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "weißer Saum -20");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4116", 380, "Arial", "FettKursiv", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4117", 380, "Arial", "FettKursiv", 10f,
				ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0, "");
			Add(lSchriftSignatur);

			// "RP4117" differs from "4117" in two fields: integer 420 instead of 380, and colour
			// LinienfarbeBlau_100_0_0_20 instead of LinienfarbeBlau_100_0_0_0.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4117", 420, "Arial", "FettKursiv", 10f,
				ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4118", 380, "Arial", "FettKursiv", 7f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4119", 600, "Times New Roman", "Normal", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			// The arguments for "4120" are spread over more lines, but they follow the same order
			// as every other call.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4120",
				380, "Arial", "Fett", 12f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4121", 380, "Times New Roman", "Normal", 12f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4122", 690, "Arial", "Normal", 10f,
				ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20, "weißer Saum -20");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4123", 690, "Arial", "Kursiv", 10f,
				ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20, "weißer Saum -20");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4140", 380, "Arial", "Normal", 14f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4140", 380, "Arial", "Normal", 14f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4141", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4143", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4143", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4144", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4144", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4145", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4145", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeBlau_30_0_0_0, "");
			Add(lSchriftSignatur);

			// "4147" through "RP4149" all use Times New Roman with 600 at 14f and differ only in
			// colour. "4147" and "4148" match their RP partners exactly.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4147", 600, "Times New Roman", "Normal", 14f,
				ALKIS_FarbNamen.LinienfarbeGrün_30_0_42_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4147", 600, "Times New Roman", "Normal", 14f,
				ALKIS_FarbNamen.LinienfarbeGrün_30_0_42_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4148", 600, "Times New Roman", "Normal", 14f,
				ALKIS_FarbNamen.LinienfarbeBraun_10_30_30_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4148", 600, "Times New Roman", "Normal", 14f,
				ALKIS_FarbNamen.LinienfarbeBraun_10_30_30_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4149", 600, "Times New Roman", "Normal", 14f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			// "RP4149" keeps every field of "4149" except the colour, which is
			// LinienfarbeRot_0_50_50_0 instead of black.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4149", 600, "Times New Roman", "Normal", 14f,
				ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4150", 380, "Arial", "FettKursiv", 14f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4151", 380, "Arial", "FettKursiv", 14f,
				ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4160", 380, "Arial", "Fett", 16f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4199", 600, "Times New Roman", "Normal", 14f,
				ALKIS_FarbNamen.LinienfarbeBlau_80_0_0_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4200", 380, "Arial", "Fett", 20f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4200", 380, "Arial", "Fett", 20f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4206", 380, "Arial", "FettKursiv", 20f,
				ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4208", 380, "Arial", "FettKursiv", 20f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4209", 380, "Arial", "FettKursiv", 20f,
				ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4211", 380, "Arial", "FettKursiv", 20f,
				ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0, "");
			Add(lSchriftSignatur);

			// The style word FettKursivGroßbuchstaben is used only by "4243", "RP4243" (both 24f)
			// and "4286" at 28f. "RP4243" differs from "4243" only in its colour,
			// LinienfarbeBlau_100_0_0_20.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4243", 380, "Arial", "FettKursivGroßbuchstaben", 24f,
				ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4243", 380, "Arial", "FettKursivGroßbuchstaben", 24f,
				ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4286", 380, "Arial", "FettKursivGroßbuchstaben", 28f,
				ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4310", 380, "Arial", "Fett", 20f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			// Here the RP entry changes the style instead of copying it: "4310" is Fett at 20f,
			// while "RP4310" is Normal at 20f. The next two pairs also change the size, from 20f
			// to 28f for "4320" and from 20f to 40f for "4330", again with Normal instead of Fett.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4310", 380, "Arial", "Normal", 20f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4320", 380, "Arial", "Fett", 20f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4320", 380, "Arial", "Normal", 28f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"4330", 380, "Arial", "Fett", 20f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"RP4330", 380, "Arial", "Normal", 40f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			// "7800" is the only entry whose integer is 350.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7800", 350, "Arial", "Normal", 7f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7801", 380, "Arial", "Fett", 28f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			// "7852" through "7881" form a run of 14f Arial entries whose colours vary among blue,
			// red and green names. The style is FettKursiv for 7852, 7854 and 7856, Normal for
			// 7858 and Fett for the rest.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7852", 380, "Arial", "FettKursiv", 14f,
				ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7854", 380, "Arial", "FettKursiv", 14f,
				ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7856", 380, "Arial", "FettKursiv", 14f,
				ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7858", 380, "Arial", "Normal", 14f,
				ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7859", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeBlau_30_0_0_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7861", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeBlau_30_0_0_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7863", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7865", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7867", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7869", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7871", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7873", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7875", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7877", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7879", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7881", 380, "Arial", "Fett", 14f,
				ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7900", 380, "Arial", "Normal", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			// "7930", "7931" and "7932" share 700, Arial and black. They differ in style word
			// (Normal, then NormalUnterstrichen twice) and in size (10f, 10f, 7f).
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7930", 700, "Arial", "Normal", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7931", 700, "Arial", "NormalUnterstrichen", 10f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"7932", 700, "Arial", "NormalUnterstrichen", 7f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			// "8111" is one of only two entries sized 11f; the other is "BE4000".
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"8111", 380, "Arial", "Kursiv", 11f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"8112", 380, "Arial", "NormalUnterstrichen", 7f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"8113", 380, "Arial", "Kursiv", 7f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "weiße Saumbreite 20");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"8114", 380, "Arial", "FettKursiv", 7f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"8115", 380, "Arial", "Normal", 16f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"8116", 380, "Arial", "Normal", 14f,
				ALKIS_FarbNamen.LinienfarbeGrün_50_0_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"8117", 380, "Arial", "Normal", 14f,
				ALKIS_FarbNamen.LinienfarbeRot_0_50_50_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"8118", 380, "Times New Roman", "Normal", 7f,
				ALKIS_FarbNamen.LinienfarbeBraun_10_30_30_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"8119", 380, "Arial", "FettKursiv", 8f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"8120", 380, "Arial", "Normal", 6f,
				ALKIS_FarbNamen.LinienfarbeBraun_10_30_30_0, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"8121", 380, "Arial", "Fett", 24f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"8122", 380, "Arial", "Normal", 6f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			// "8123" uses the style word NormalKursiv, which appears nowhere else in the list; the
			// other italic entries use Kursiv. Because the style is a plain string, "NormalKursiv"
			// and "Kursiv" are distinct values.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"8123", 380, "Arial", "NormalKursiv", 7f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);

			// "8124" combines the integer 420 with the trailing text "weiße Saumbreite 20". The
			// only other entries with 420 are "RP4107" and "RP4117".
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"8124", 420, "Arial", "Normal", 7f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "weiße Saumbreite 20");
			Add(lSchriftSignatur);

			// "S6000" is the last entry added and the only one that uses the font name "Romans".
			// Since nothing is assigned after it, it is the object left in the local when the
			// method returns.
			lSchriftSignatur = new ALKIS_SchriftSignatur(
				"S6000", 700, "Romans", "Normal", 20f,
				ALKIS_FarbNamen.LinienfarbeSchwarz, "");
			Add(lSchriftSignatur);
		}
		#endregion
	}
}
