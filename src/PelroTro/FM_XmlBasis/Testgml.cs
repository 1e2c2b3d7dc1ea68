/*
 * Minimal gml_ subclass: hands the id to the base constructor and always reports a null
 * BoundingBox.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FM_XmlBasis
{
    public class Testgml : gml_
    {
        public Testgml(string id) : base(id) { }

        public override ISimpleBoundingBox BoundingBox
        {
            get
            {
                return null;
            }
        }

    }
}
