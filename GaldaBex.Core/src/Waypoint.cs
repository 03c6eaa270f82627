/*
 * Represents a point on a route, built from an airport record, from a bare coordinate with an id,
 * or from a coordinate with elevation, name and code. Each instance gets a fresh Guid, so two
 * waypoints at the same place still have different IDs. Identifier falls back from the stored code
 * to Name, and then to the ToString text.
 */
using System;

using GaldaBex;
using GaldaBex.Core;
using GaldaBex.Models.Misc;

namespace GaldaBex.Core
{
	public class Waypoint
	{
		private readonly string _identifier;
		public Coordinate CoordinateDEC;
		public Int32 Elevation;
		public String Name;
		public Boolean IsAirport;
		public AirportInfo AirportItem;
		private Guid _id;

		public Waypoint(AirportInfo airport)
		{
			CoordinateDEC = airport.CoordinateDEC;
			AirportItem = airport;
			_identifier = airport.Identifier;
			Name = airport.Name;
			// Only this constructor sets IsAirport and AirportItem; the others leave them false
			// and null.
			IsAirport = true;
			this._id = Guid.NewGuid();
		}

		public Waypoint(Coordinate coordDEC, String waypointID)
		{
			CoordinateDEC = coordDEC;
			_identifier = waypointID;
			Name = _identifier;
			this._id = Guid.NewGuid();
		}

		public Waypoint(Coordinate coordDEC, Int32 elev, String pointName, String ICAO_IATA)
		{
			CoordinateDEC = coordDEC;
			Elevation = elev;
			Name = pointName;
			_identifier = ICAO_IATA;
			this._id = Guid.NewGuid();
		}

		public override String ToString()
		{
			// With no code and either coordinate string empty, this returns 'Waypoint'; otherwise
			// it returns the latitude and longitude in brackets.
			if (!String.IsNullOrEmpty(_identifier))
				return _identifier;
			else if (String.IsNullOrEmpty(CoordinateDEC.Latitude) || String.IsNullOrEmpty(CoordinateDEC.Longitude))
				return "Waypoint";
			else
				return String.Format("[{0} {1}]", CoordinateDEC.Latitude.ToString(), CoordinateDEC.Longitude.ToString());
		}

		public String Identifier
		{
			get
			{
				if (!String.IsNullOrEmpty(_identifier))
				{
					return _identifier;
				}
				else
				{
					if (!String.IsNullOrEmpty(Name))
					{
						return Name;
					}
					else
					{
						// Reached only when code and name are both empty, for example with new
						// Waypoint(coord, null), which sets Name to the same null id.
						return ToString();
					}
				}
			}
		}

		public Guid ID
		{
			get { return _id; }
		}
	}

}
