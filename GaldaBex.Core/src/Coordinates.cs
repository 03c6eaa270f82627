/*
 * Keeps one position in three notations, GPS, DMS and decimal, and renders whichever is usable.
 * ToString and AllCoords both consult HasData, which is recomputed from the three coordinates'
 * IsValid on every read, so it tracks later changes to them.
 */
using GaldaBex.Models;
using GaldaBex.Models.Misc;
using System;

namespace GaldaBex.Core
{
    public class Coordinates
    {
        public Coordinate GPS = new Coordinate(CoordinateType.GPS);
        public Coordinate DMS = new Coordinate(CoordinateType.DMS);
        public Coordinate DEC = new Coordinate(CoordinateType.DEC);

        public Coordinates()
        {
        }

        private Coordinates(Coordinate _gps, Coordinate _dec, Coordinate _dms)
        {
            this.GPS = _gps;
            this.DEC = _dec;
            this.DMS = _dms;
        }

        public override string ToString()
        {
            // Prefers DEC, then DMS, then GPS, taking the first that is non-null and valid; when
            // none is, the text "No Data" is returned.
            if (this.HasData)
            {
                if ((this.DEC != null) && (this.DEC.IsValid))
                    return this.DEC.ToString();
                else if ((this.DMS != null) && (this.DMS.IsValid))
                    return this.DMS.ToString();
                else if ((this.GPS != null) && (this.GPS.IsValid))
                    return this.GPS.ToString();
            }
            return "No Data";
        }

        public string AllCoords
        {
            get
            {
                if (HasData)
                {
                    System.Text.StringBuilder SB = new System.Text.StringBuilder();
                    // Each block is the label left-aligned in 10 characters, a newline, then the
                    // over-under text padded to 30; the two AppendLine calls end that line and
                    // leave one blank line before the next block.
                    SB.AppendFormat("{0,-10}{2}{1,-30}", "DEC:", DEC.ToOverUnderString, Environment.NewLine);
                    SB.AppendLine();
                    SB.AppendLine();
                    SB.AppendFormat("{0,-10}{2}{1,-30}", "DMS:", DMS.ToOverUnderString, Environment.NewLine);
                    SB.AppendLine();
                    SB.AppendLine();
                    SB.AppendFormat("{0,-10}{2}{1,-30}", "GPS:", GPS.ToOverUnderString, Environment.NewLine);
                    return SB.ToString();
                }
                else
                {
                    return "N/A";
                }
            }
        }

        bool _hasData;

        public bool HasData
        {
            get
            {
                // Null coordinates count as empty, so HasData is true as soon as any one of the
                // three is valid.
                return ((GPS != null && GPS.IsValid) || (DEC != null && DEC.IsValid) || (DMS != null && DMS.IsValid));
            }
            set { _hasData = value; }
        }
    }
}
