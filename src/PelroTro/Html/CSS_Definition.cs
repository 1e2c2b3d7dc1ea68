/*
 * Builds one CSS rule in text form. The selector is the element type, or "type.class" when the
 * two-argument constructor is used. Each property group is created once by Initialize and handed
 * out by a getter, so callers change it in place. ToString then joins the groups' own text in a
 * fixed order, followed by free-form entries.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PelroTro.Html
{
	public class CSS_Definition
	{
		// Attribute
		protected string _Elementtyp;
		protected string _class;
		/// <summary>
		/// Chooses whether ToString appends ".class"; with the one-argument constructor _class
		/// stays null and is never read.
		/// </summary>
		protected bool IsClass;
		protected CSS_Schriftformat _Schriftformat;
		protected CSS_Ausrichtung_Absatzkontrolle _Absatzkontrolle;
		protected CSS_Außenrand_Abstand _AußenrandAbstand;
		protected CSS_Innenabstand _InnenAbstand;
		protected CSS_Rahmen _Rahmen;
		protected CSS_Hintergrund _Hintergrund;
		protected CSS_Listenformatierung _Listenformatierung;
		protected CSS_Tabellenformatierung _Tabellenformatierung;
		protected CSS_Positionierung _Positionierung;
		protected CSS_Cursor _Cursor;
		protected List<CSS_FreiesFormat> FreieFormate;

		// Konstruktoren
		public CSS_Definition(string elementtyp)
		{
			_Elementtyp = elementtyp;
			IsClass = false;
			this.Initialize();
		}

		public CSS_Definition(string elementtyp, string className)
		{
			_Elementtyp = elementtyp;
			_class = className;
			IsClass = true;
			Initialize();
		}

		/// <summary>
		/// Both constructors call this so that no getter or ToString ever sees a null group.
		/// </summary>
		private void Initialize()
		{
			_Schriftformat = new CSS_Schriftformat();
			_Absatzkontrolle = new CSS_Ausrichtung_Absatzkontrolle();
			_AußenrandAbstand = new CSS_Außenrand_Abstand();
			_InnenAbstand = new CSS_Innenabstand();
			_Rahmen = new CSS_Rahmen();
			_Hintergrund = new CSS_Hintergrund();
			_Listenformatierung = new CSS_Listenformatierung();
			_Tabellenformatierung = new CSS_Tabellenformatierung();
			_Positionierung = new CSS_Positionierung();
			_Cursor = new CSS_Cursor();
			FreieFormate = new List<CSS_FreiesFormat>();
		}

		// Prorertys
		public void AddFreiesFormat(string name, string inhalt)
		{
			// Appends without checking names, so a repeated name is written twice, in the order
			// added.
			FreieFormate.Add(new CSS_FreiesFormat(name, inhalt));
		}

		public CSS_Schriftformat Schriftformat
		{
			get { return _Schriftformat; }
		}

		public CSS_Ausrichtung_Absatzkontrolle Absatzkontrolle
		{
			get { return _Absatzkontrolle; }
		}

		public CSS_Außenrand_Abstand AußenrandAbstand
		{
			get { return _AußenrandAbstand; }
		}

		public CSS_Innenabstand InnenAbstand
		{
			get { return _InnenAbstand; }
		}

		public CSS_Rahmen Rahmen
		{
			get { return _Rahmen; }
		}

		public CSS_Hintergrund Hintergrund
		{
			get { return _Hintergrund; }
		}

		public CSS_Listenformatierung Listenformatierung
		{
			get { return _Listenformatierung; }
		}

		public CSS_Tabellenformatierung Tabellenformatierung
		{
			get { return _Tabellenformatierung; }
		}

		public CSS_Positionierung Positionierung
		{
			get { return _Positionierung; }
		}

		public CSS_Cursor Cursor
		{
			get { return _Cursor; }
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append(_Elementtyp);
			// For example, ("td", "kopf") yields the selector "td.kopf", while ("td") yields just
			// "td".
			if (IsClass == true)
			{
				sb.Append(".");
				sb.Append(_class);
			}
			// No separators are added between groups; each group's ToString supplies its own text.
			sb.Append(" {");
			sb.Append(this.Schriftformat.ToString());
			sb.Append(this.Absatzkontrolle.ToString());
			sb.Append(this.AußenrandAbstand.ToString());
			sb.Append(this.InnenAbstand.ToString());
			sb.Append(this.Rahmen.ToString());
			sb.Append(this.Hintergrund.ToString());
			sb.Append(this.Listenformatierung.ToString());
			sb.Append(this.Tabellenformatierung.ToString());
			sb.Append(this.Positionierung.ToString());
			sb.Append(this.Cursor.ToString());
			// Free entries come after every fixed group, so they appear last in the rule body.
			foreach (var item in FreieFormate)
			{
				sb.Append(item.ToString());
			}
			// The newline ends each rule, so rules joined by Head land on separate lines.
			sb.AppendLine("}");
			return sb.ToString();
		}

		// End-of-CSS_Definition
	}
}
