/*
 * Box given by lower-left and upper-right corner points, with an overlap test and extension by
 * another box.
 */
using System;

namespace PelroTro
{
  public interface ISimpleBoundingBox
  {
    ISimplePoint LowerLeftCorner { get; set; }
    ISimplePoint UpperRightCorner { get; set; }
    Boolean Overlaps(ISimpleBoundingBox boundingBox);
    void Extend(ISimpleBoundingBox boundingBox);
  }
}
