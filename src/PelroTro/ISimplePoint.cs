/*
 * Point with right, high and height values. It can be ordered, compared for equality, shifted by
 * deltaR and checked for the same position.
 */
using System;

namespace PelroTro
{
    public interface ISimplePoint : IComparable<ISimplePoint>, IEquatable<ISimplePoint>
    {
        double Rechts { get; set; }
        double Hoch { get; set; }
        double Höhe { get; set; }
        void Schieben(double deltaR);
        bool IsSamePosition(ISimplePoint point);
    }
}
