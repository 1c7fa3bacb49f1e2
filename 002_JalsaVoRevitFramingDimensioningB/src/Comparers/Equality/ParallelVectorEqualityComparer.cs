using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace JalsaVo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, in the same or the opposite sense.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ vector1, XYZ vector2)
        {
            var direction1 = vector1.Normalize();
            var direction2 = vector2.Normalize();
            return direction1.IsAlmostEqualTo(direction2) || direction1.IsAlmostEqualTo(-direction2);
        }

        public int GetHashCode(XYZ vector)
        {
            var direction = vector.Normalize();
            return (Math.Round(Math.Abs(direction.X), 6), Math.Round(Math.Abs(direction.Y), 6),
                Math.Round(Math.Abs(direction.Z), 6)).GetHashCode();
        }
    }
}
