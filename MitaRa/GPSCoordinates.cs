/*
 * Holds one location as separate degree, minute and second parts for latitude and longitude, plus
 * two hemisphere flags and per-location settings: UTC offset, time zone id, daylight saving flag,
 * currency code and an emission factor. Every value is a plain field behind a read/write property
 * with no validation or conversion, so callers must keep minutes and seconds in range themselves.
 * The two constructors differ only in which flags they take, and neither sets the emission factor.
 */
namespace MitaRa
{
    public class GPSCoordinates
    {
        /// <summary>
        /// Degree, minute and second parts are kept unsigned in meaning here; the hemisphere comes
        /// from the flags below, not from a sign.
        /// </summary>
        decimal latitudeD = 0;
        decimal latitudeM = 0;
        decimal latitudeS = 0;
        decimal longtitudeD = 0;
        decimal longtitudeM = 0;
        decimal longtitudeS = 0;
        /// <summary>
        /// Defaults to east, and the shorter constructor forces it back to true.
        /// </summary>
        bool isEastLongtitude = true;
        /// <summary>
        /// False means northern latitude; the shorter constructor also forces this to false.
        /// </summary>
        bool isSouthLatitude = false;
        /// <summary>
        /// Stored as a double so fractional offsets such as 5.5 hours fit.
        /// </summary>
        double utcOffset = 0;
        string timeZoneId = "";
        /// <summary>
        /// Starts true, and only the longer constructor can change it at construction time.
        /// </summary>
        bool isUsedDST = true;
        string currency = "EUR";
        /// <summary>
        /// No constructor assigns this, so it stays 0 until the property is set.
        /// </summary>
        double emissionFactor = 0;

        public decimal LatitudeD
        {
            get { return latitudeD; }
            set { latitudeD = value; }
        }

        public decimal LatitudeM
        {
            get { return latitudeM; }
            set { latitudeM = value; }
        }

        public decimal LatitudeS
        {
            get { return latitudeS; }
            set { latitudeS = value; }
        }

        public decimal LongtitudeD
        {
            get { return longtitudeD; }
            set { longtitudeD = value; }
        }

        public decimal LongtitudeM
        {
            get { return longtitudeM; }
            set { longtitudeM = value; }
        }

        public decimal LongtitudeS
        {
            get { return longtitudeS; }
            set { longtitudeS = value; }
        }

        public bool IsEastLongtitude
        {
            get { return isEastLongtitude; }
            set { isEastLongtitude = value; }
        }

        public bool IsSouthLatitude
        {
            get { return isSouthLatitude; }
            set { isSouthLatitude = value; }
        }

        public double UTCOffset
        {
            get { return utcOffset; }
            set { utcOffset = value; }
        }

        public string TimeZoneId
        {
            get { return timeZoneId; }
            set { timeZoneId = value; }
        }

        public bool IsUsedDST
        {
            get { return isUsedDST; }
            set { isUsedDST = value; }
        }

        public string Currency
        {
            get { return currency; }
            set { currency = value; }
        }
        public double EmissionFactor
        {
            get { return emissionFactor; }
            set { emissionFactor = value; }
        }
        /// <summary>
        /// Sets the hemisphere to east and not south, leaves the daylight saving flag at its
        /// default of true, and leaves the emission factor at 0.
        /// </summary>
        public GPSCoordinates(decimal latitudeD, decimal latitudeM, decimal latitudeS,
            decimal longtitudeD, decimal longtitudeM, decimal longtitudeS,
            double utcOffset, string timeZoneId, string currency)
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
            this.currency = currency;
        }

        /// <summary>
        /// Takes every value except the emission factor, so callers can choose the west or south
        /// hemisphere and turn daylight saving off.
        /// </summary>
        public GPSCoordinates(decimal latitudeD, decimal latitudeM, decimal latitudeS,
                              decimal longtitudeD, decimal longtitudeM, decimal longtitudeS,
                              double utcOffset, string timeZoneId,
                              bool isEastLongtitude, bool isSouthLatitude,
                              bool isUsedDST, string currency)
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
        }
    }
}
