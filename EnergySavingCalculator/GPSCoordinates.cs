/*
 * Computes sunrise and sunset times for a location stored as degrees, minutes and seconds, and
 * also carries the site's time zone, DST flag, currency and emission factor. getSunrise and
 * getSunset both delegate to getSunEvent, which rebuilds decimal-degree coordinates from the six
 * fields and hemisphere flags on every call. The result is a DateTime on the requested date,
 * shifted by UTCOffset.
 */
namespace EnergySavingCalculator
{
    public class GPSCoordinates
    {
        private decimal latitudeD = 0;
        private decimal latitudeM = 0;
        private decimal latitudeS = 0;

        private decimal longtitudeD = 0;
        private decimal longtitudeM = 0;
        private decimal longtitudeS = 0;

        /// <summary>
        /// Hemisphere is kept apart from the degree values, which are meant to be non-negative;
        /// east and north are the defaults.
        /// </summary>
        private bool isEastLongtitude = true;
        private bool isSouthLatitude = false;

        private double utcOffset = 0;

        private string timeZoneId = "";

        private bool isUsedDST = true;

        private string currency = "EUR";

        private double emissionFactor = 0;
        
        public decimal LatitudeD
        {
            get { return this.latitudeD; }
            set { this.latitudeD = value; }
        }
        
        public decimal LatitudeM
        {
            get { return this.latitudeM; }
            set { this.latitudeM = value; }
        }
        
        public decimal LatitudeS
        {
            get { return this.latitudeS; }
            set { this.latitudeS = value; }
        }
        
        public decimal LongtitudeD
        {
            get { return this.longtitudeD; }
            set { this.longtitudeD = value; }
        }
        
        public decimal LongtitudeM
        {
            get { return this.longtitudeM; }
            set { this.longtitudeM = value; }
        }
        
        public decimal LongtitudeS
        {
            get { return this.longtitudeS; }
            set { this.longtitudeS = value; }
        }

        public bool IsEastLongtitude
        {
            get { return this.isEastLongtitude; }
            set { this.isEastLongtitude = value; }
        }
        public bool IsSouthLatitude
        {
            get { return this.isSouthLatitude; }
            set { this.isSouthLatitude = value; }
        }

        public double UTCOffset
        {
            get { return this.utcOffset; }
            set { this.utcOffset = value; }
        }

        public string TimeZoneId
        {
            get { return this.timeZoneId; }
            set { this.timeZoneId = value; }
        }

        public bool IsUsedDST
        {
            get { return this.isUsedDST; }
            set { this.isUsedDST = value; }
        }

        public string Currency
        {
            get { return this.currency; }
            set { this.currency = value; }
        }

        public double EmissionFactor
        {
            get { return this.emissionFactor; }
            set { this.emissionFactor = value; }
        }

        /// <summary>
        /// Always sets east longitude, north latitude and DST in use, whatever the fields held
        /// before.
        /// </summary>
        public GPSCoordinates(decimal latitudeD, decimal latitudeM, decimal latitudeS, decimal longtitudeD, decimal longtitudeM, decimal longtitudeS, double utcOffset, string timeZoneId, string currency, double emissionFactor)
        {
            this.latitudeD = latitudeD;
            this.latitudeM = latitudeM;
            this.latitudeS = latitudeS;
            this.longtitudeD = longtitudeD;
            this.longtitudeM = longtitudeM;
            this.longtitudeS = longtitudeS;
            this.utcOffset = utcOffset;
            this.timeZoneId = timeZoneId;
            this.isEastLongtitude = true;
            this.isSouthLatitude = false;
            this.isUsedDST = true;
            this.currency = currency;
            this.emissionFactor = emissionFactor;
        }

        /// <summary>
        /// Same as the shorter constructor, but lets the caller choose hemispheres and DST.
        /// </summary>
        public GPSCoordinates(decimal latitudeD, decimal latitudeM, decimal latitudeS, decimal longtitudeD, decimal longtitudeM, decimal longtitudeS, double utcOffset, string timeZoneId, bool isEastLongtitude, bool isSouthLatitude, bool isUsedDST, string currency, double emissionFactor)
        {
            this.latitudeD = latitudeD;
            this.latitudeM = latitudeM;
            this.latitudeS = latitudeS;
            this.longtitudeD = longtitudeD;
            this.longtitudeM = longtitudeM;
            this.longtitudeS = longtitudeS;
            this.isEastLongtitude = isEastLongtitude;
            this.isSouthLatitude = isSouthLatitude;
            this.utcOffset = utcOffset;
            this.timeZoneId = timeZoneId;
            this.isUsedDST = isUsedDST;
            this.currency = currency;
            this.emissionFactor = emissionFactor;
        }

        /// <summary>
        /// Sunset on the given date, in local standard time (UTCOffset).
        /// </summary>
        public System.DateTime getSunset(System.DateTime date)
        {
            return getSunEvent(date, false);
        }

        /// <summary>
        /// Sunrise on the given date, in local standard time (UTCOffset).
        /// </summary>
        public System.DateTime getSunrise(System.DateTime date)
        {
            return getSunEvent(date, true);
        }

        /// <summary>
        /// Solar position after the NOAA approximation (zenith 90.833°). In a polar day or night the
        /// sun neither rises nor sets, and both events fall on local noon.
        /// </summary>
        private System.DateTime getSunEvent(System.DateTime date, bool isSunrise)
        {
            // Latitude is converted to radians for the trigonometry below, with south made
            // negative; for example 48°30'36" gives 48 + 0.5 + 0.01 = 48.51 degrees before
            // conversion.
            double latitude = (double)(latitudeD + latitudeM / 60 + latitudeS / 3600) * (isSouthLatitude ? -1 : 1) * System.Math.PI / 180;
            // Longitude stays in degrees, east positive, because it feeds the minute formula
            // directly at 4 minutes per degree.
            double longtitude = (double)(longtitudeD + longtitudeM / 60 + longtitudeS / 3600) * (isEastLongtitude ? 1 : -1);
            // Fractional year angle in radians; day 1 gives 0, and day 366 gives 2π, the same
            // angle as day 1.
            double gamma = 2 * System.Math.PI / 365 * (date.DayOfYear - 1);
            // Equation of time in minutes; the 229.18 factor scales the radian series to minutes.
            double equationOfTime = 229.18 * (0.000075 + 0.001868 * System.Math.Cos(gamma) - 0.032077 * System.Math.Sin(gamma)
                - 0.014615 * System.Math.Cos(2 * gamma) - 0.040849 * System.Math.Sin(2 * gamma));
            // Solar declination in radians, from the same fractional-year angle.
            double declination = 0.006918 - 0.399912 * System.Math.Cos(gamma) + 0.070257 * System.Math.Sin(gamma)
                - 0.006758 * System.Math.Cos(2 * gamma) + 0.000907 * System.Math.Sin(2 * gamma)
                - 0.002697 * System.Math.Cos(3 * gamma) + 0.00148 * System.Math.Sin(3 * gamma);
            // Cosine of the hour angle at which the sun's centre sits 90.833° from the zenith,
            // which allows for refraction and the solar disc's radius.
            double cosHourAngle = System.Math.Cos(90.833 * System.Math.PI / 180) / (System.Math.Cos(latitude) * System.Math.Cos(declination))
                - System.Math.Tan(latitude) * System.Math.Tan(declination);
            double hourAngle = 0;
            // Outside [-1, 1] the sun never reaches that zenith, so the hour angle stays 0 and
            // sunrise and sunset both fall on solar noon.
            if (cosHourAngle >= -1 && cosHourAngle <= 1)
                hourAngle = System.Math.Acos(cosHourAngle) * 180 / System.Math.PI;
            // Solar noon in UTC minutes is 720 - 4·longitude - equationOfTime; sunrise moves
            // earlier by 4 minutes per hour-angle degree and sunset later. For example, longitude
            // 15°E, hour angle 90° and equation of time 0 give a sunrise of 720 - 4·105 = 300
            // minutes, which is 05:00 UTC.
            double minutesUtc = 720 - 4 * (longtitude + (isSunrise ? hourAngle : -hourAngle)) - equationOfTime;
            // The time of day in the input is dropped. UTCOffset is added to the minute total
            // before rounding to whole minutes, and a total below 0 or above 1440 rolls into the
            // neighbouring day.
            return date.Date.AddMinutes(System.Math.Round(minutesUtc + utcOffset));
        }
    }
}
