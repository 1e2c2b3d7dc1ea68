/*
 * Keeps drawing layers keyed by upper-cased name and writes the DXF LAYER table. GetItem passes
 * the name through CheckLayername, then reuses an existing layer or adds one with the next default
 * color; the inherited _New flag records which happened. DXF_String counts the layers to write
 * before emitting any entries, because that count goes into group 70 ahead of them.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PelroTro.CadBase
{
    /// <summary>Enumeratable collection of layers. Is used to check whether a layer already exists.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class dalbetec_LayersCollection : DALBETEC_Collection, Ifm_ac_LayersCollection
    {
        /// <summary>layers by name</summary>
        private Dictionary<string, Ifm_ac_Layer> _arLayer;
        /// <summary>
        /// Last color handed out by AddLayer; it starts at 0, so the first layer gets color 1.
        /// </summary>
        private int _DefaultColorNr;

        /// <summary>
        /// Standard konstruktor
        /// </summary>
        internal dalbetec_LayersCollection(Ifm_ac_Zeichnung zeichnung) : base(zeichnung)
        {
            _arLayer = new Dictionary<string, Ifm_ac_Layer>();
            _DefaultColorNr = 0;
        }

        public Ifm_ac_Layer GetItem(string name)
        {
            name = DALBETEC_BasisFunktionen.CheckLayername(name, Document.AcadVersion);

            // Lookup ignores case: "Wall" and "WALL" share one layer, which keeps the spelling of
            // its first request.
            string upperName = name.ToUpper();

            if (_arLayer.ContainsKey(upperName))
            {
                Ifm_ac_Layer layer = _arLayer[upperName];
                _New = false;
                return layer;
            }
            else
                return AddLayer(name, upperName);
		}

        private Ifm_ac_Layer AddLayer(string name, string upperName)
        {
            Ifm_ac_Layer layer = new dalbetec_Layer(name, this);

            _DefaultColorNr += 1;
            // Colors cycle from 1 to 255, so the 256th layer gets color 1 again.
            if (_DefaultColorNr > 255)              //Standard Farben von AutoCAD von 1 bis 255
                _DefaultColorNr = 1;

            layer.Color = _DefaultColorNr;
            _arLayer[upperName] = layer;
            _New = true;

            return layer;
        }

        public int Count { get { return _arLayer.Count; } }

        public void Accept(ILayerVisitor visitor)
        {
            foreach(Ifm_ac_Layer layer in _arLayer.Values)
            {
                layer.Accept(visitor);
            }
        }

        public void DXF_String(StringBuilder o_str)
		{
			//Die Layer-Tabelle
			int intLayercount = 0;
			foreach(Ifm_ac_Layer layer in _arLayer.Values)
            {
                if (LayerShouldBeWritten(layer)) { intLayercount++; }
            }

			o_str.AppendLine(" 0");
			o_str.AppendLine("TABLE");
			o_str.AppendLine(" 2");
			o_str.AppendLine("LAYER");
			o_str.AppendLine(" 5");
			o_str.AppendLine(Handle);

			if (Document.AcadVersion > 12)
			{
				o_str.AppendLine("100");
				o_str.AppendLine("AcDbSymbolTable");
			}

			o_str.AppendLine(" 70");
			o_str.AppendLine(intLayercount.ToString());

			foreach(Ifm_ac_Layer layer in _arLayer.Values)
			{
                if (LayerShouldBeWritten(layer))
                {
				    layer.DXF_String(o_str);
				    // Each written layer's name is reported to the document after its entry is
				    // appended.
				    _Document.OnAusgegebeneLayerMessage(layer.Name);
                }
			}

			o_str.AppendLine(" 0");
			o_str.AppendLine("ENDTAB");
		}

        private bool LayerShouldBeWritten(Ifm_ac_Layer layer)
        {
            // && binds tighter than ||, so layer "0" is always written, even when empty or unused,
            // while other layers need both elements and use.
            return layer.EnthältElemente && layer.Used || layer.Name == "0";
        }
    }
}
