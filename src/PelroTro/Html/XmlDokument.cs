using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PelroTro.Html
{
    /// <summary>
    /// Ist ein xml-Document
    /// </summary>
    public class XmlDokument
    {
        protected DocType _DocType;
        /// <summary>
        /// The list holds object, but ToString casts every entry to HtmlElementInterface. Only the
        /// AddElement overloads add to it, which keeps that cast valid.
        /// </summary>
        protected List<object> _EingebetteteElemente;
        /// <summary>
        /// Ist ein xml-Document
        /// </summary>
        public XmlDokument()
        {
           // The declaration is always written first, ahead of every element.
           _DocType = new DocType();
           _DocType.Variante=DocTypes.XmlUTF8;
            _EingebetteteElemente=new List<object>();
        }
        /// <summary>
        /// Fügt dem Dokument ein Element ein und liefert das eingefügte Objekt zurück.
        /// </summary>
        public HtmlElementInterface AddElement(string typ,string text)
        {
            // The new element is returned so calls can chain. The tests show a chained AddElement
            // nests inside the returned element.
            HtmlElementInterface gc = new HtmlElement(typ, text);
            _EingebetteteElemente.Add(gc);
            return gc;
        }
        /// <summary>
        /// Fügt dem Dokument ein Element ein und liefert das eingefügte Objekt zurück.
        /// </summary>
        public HtmlElementInterface AddElement(HtmlElementInterface element)
        {
            _EingebetteteElemente.Add(element);
            return element;
        }
        /// <summary>
        /// Erzeugt aus Rückgabe von ToString den Html String.
        /// </summary>
        /// <returns>Html C# String.</returns>
        public override string ToString()
        {
            // With no elements the result is the XML declaration alone.
            StringBuilder gc = new StringBuilder("");
            gc.Append(_DocType.ToString());
            foreach (HtmlElementInterface Element in _EingebetteteElemente)
            {
                gc.Append(Element.ToString());
            }
            return gc.ToString();
        }
    }
}
