/*
 * Carries a distance in nautical miles, kilometres and statute miles plus a bearing, and prints
 * them on two lines.
 */
using System;

namespace GaldaBex.Core
{
    [Serializable]
    public class DistanceHeading
    {
        public double DistanceNM { get; set; }

        public double DistanceKM { get; set; }

        public double DistanceSM { get; set; }

        public double Bearing { get; set; }

        public override string ToString()
        {
            // Values print with default number formatting, unrounded.
            return string.Format("Distance: {1} NM / {2} KM / {4} SM {0}Bearing: {3}", Environment.NewLine, DistanceNM, DistanceKM, Bearing, DistanceSM);
        }
    }
}
