/*
 * Stores a latitude and longitude as strings together with a CoordinateType, and offers parsed
 * double views and three text layouts. The double constructor writes values using the invariant
 * culture, and the AsDouble properties parse with it, so the decimal separator is always "."
 * whatever the current culture. A coordinate counts as valid only when both strings are non-empty,
 * and each formatting member returns "Invalid Coordinate" otherwise.
 */
using System;
using System.Globalization;

namespace GaldaBex.Models.Misc
{
    public class Coordinate
    {
        public String? Latitude;
        public String? Longitude;
        /// <summary>
        /// When a constructor without a CoordinateType is used, CoordType keeps the enum's default
        /// value.
        /// </summary>
        public CoordinateType CoordType;

        /// <summary>
        /// This constructor and the CoordinateType-only one leave both strings null, so IsValid is
        /// false until a caller sets them.
        /// </summary>
        public Coordinate()
        {
        }

        public Coordinate( CoordinateType coordType )
        {
            this.CoordType = coordType;
        }

        public Coordinate( String lat, String lon )
        {
            Latitude = lat;
            Longitude = lon;
        }

        public Coordinate( double lat, double lon )
        {
            Latitude = lat.ToString( CultureInfo.InvariantCulture );
            Longitude = lon.ToString( CultureInfo.InvariantCulture );
        }

        public Coordinate( String lat, String lon, CoordinateType coordType )
        {
            Latitude = lat;
            Longitude = lon;
            this.CoordType = coordType;
        }

        public double LatitudeAsDouble
        {
            // Parsing does not check IsValid first: a null Latitude throws ArgumentNullException,
            // and non-numeric or empty text throws FormatException. NumberStyles.Float accepts
            // forms such as "-12.5" or "1.2e1".
            get { return double.Parse( Latitude, NumberStyles.Float, CultureInfo.InvariantCulture ); }
        }

        public double LongitudeAsDouble
        {
            get { return double.Parse( Longitude, NumberStyles.Float, CultureInfo.InvariantCulture ); }
        }

        public bool IsValid
        {
            get
            {
                if ( String.IsNullOrEmpty( Latitude ) ||
                     String.IsNullOrEmpty( Longitude ) )
                    return false;
                else
                    return true;
            }
        }

        public override string ToString()
        {
            if ( String.IsNullOrEmpty( Latitude ) ||
                 String.IsNullOrEmpty( Longitude ) )
                return "Invalid Coordinate";

            // For example, "47.6" and "-122.3" render as "[ 47.6 / -122.3 ]".
            return String.Format( "[ {0} / {1} ]", Latitude, Longitude );
        }

        public string ToStringNoBrackets
        {
            get
            {
                if ( String.IsNullOrEmpty( Latitude ) ||
                     String.IsNullOrEmpty( Longitude ) )
                    return "Invalid Coordinate";

                return String.Format( "{0} / {1}", Latitude, Longitude );
            }
        }

        public string ToOverUnderString
        {
            get
            {
                if ( String.IsNullOrEmpty( Latitude ) ||
                      String.IsNullOrEmpty( Longitude ) )
                    return "Invalid Coordinate";

                // For example, "47.6" and "-122.3" give 47.6, then a line break, then -122.3; the
                // line break is the host platform's newline sequence.
                return String.Format( "{0}{2}{1}", Latitude, Longitude, System.Environment.NewLine );
            }
        }
    }
}
