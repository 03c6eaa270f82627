# Builds Assets/airports.db: the AirportsTable that AirportDatabase.cs maps (sqlite-net layout), with a few real airports.
import sqlite3, os, uuid
p = os.path.join(os.path.dirname(os.path.dirname(os.path.abspath(__file__))), 'Assets', 'airports.db')
if os.path.exists(p): os.remove(p)
c = sqlite3.connect(p)
c.execute('create table "AirportsTable"("Id" integer primary key autoincrement not null, "OlsonTimezone" varchar, "FAA" varchar, "IATA" varchar, "ICAO" varchar, "Latitude" varchar, "Longitude" varchar, "Locality" varchar, "AirportName" varchar, "Region" varchar, "DST" integer, "Country" varchar, "Timezone" varchar, "AirportId" varchar(36))')
for col in ['FAA', 'IATA', 'ICAO', 'Country']:
    c.execute('create index if not exists "AirportsTable_%s" on "AirportsTable"("%s")' % (col, col))
rows = [
 ('America/New_York','RIC','RIC','KRIC','37.5052','-77.3197','Richmond','Richmond International','VA',1,'United States','-5'),
 ('America/New_York','IAD','IAD','KIAD','38.9445','-77.4558','Dulles','Washington Dulles International','VA',1,'United States','-5'),
 ('America/New_York','JFK','JFK','KJFK','40.6398','-73.7789','New York','John F Kennedy International','NY',1,'United States','-5'),
 ('America/Chicago','ORD','ORD','KORD','41.9786','-87.9048','Chicago','Chicago O\'Hare International','IL',1,'United States','-6'),
 ('America/Los_Angeles','LAX','LAX','KLAX','33.9425','-118.4081','Los Angeles','Los Angeles International','CA',1,'United States','-8'),
 ('America/Denver','DEN','DEN','KDEN','39.8617','-104.6731','Denver','Denver International','CO',1,'United States','-7'),
 ('Europe/London','','LHR','EGLL','51.4706','-0.4619','London','London Heathrow','England',1,'United Kingdom','0'),
 ('Europe/Paris','','CDG','LFPG','49.0128','2.5500','Paris','Paris Charles de Gaulle','Ile-de-France',1,'France','1'),
]
for r in rows:
    c.execute('insert into AirportsTable(OlsonTimezone,FAA,IATA,ICAO,Latitude,Longitude,Locality,AirportName,Region,DST,Country,Timezone,AirportId) values (?,?,?,?,?,?,?,?,?,?,?,?,?)', r + (str(uuid.uuid5(uuid.NAMESPACE_DNS, r[4])),))
c.commit(); c.execute('vacuum'); c.close()
print(os.path.getsize(p))
