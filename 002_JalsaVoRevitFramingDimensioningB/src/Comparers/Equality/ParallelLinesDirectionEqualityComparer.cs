/*
 * Compares Revit lines only by their Direction vectors, passing both equality and hashing to a
 * ParallelVectorEqualityComparer, so position and length play no part.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace JalsaVo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        /// <summary>
        /// Public and also run by the constructor; calling it again swaps in a new vector comparer.
        /// </summary>
        public void Initialize() 
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        /// <summary>
        /// Hashes the same Direction that Equals compares, so hashes agree with equality only as
        /// far as the vector comparer's own do.
        /// </summary>
        public int GetHashCode(Line line)
        {
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
