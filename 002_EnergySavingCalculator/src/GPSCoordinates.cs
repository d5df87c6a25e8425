namespace EnergySavingCalculator
{
    /// <summary>
    /// Latitude and longitude are split into degree, minute and second parts, for example 48° 30'
    /// 36" as D = 48, M = 30, S = 36. The hemisphere is held only in IsEastLongtitude and
    /// IsSouthLatitude.
    /// </summary>
    public class GPSCoordinates
    {
        /// <summary>
        /// An object starting from these defaults is at 0° N, 0° E, UTC offset 0, with an empty
        /// time zone id, DST in use, EUR and an emission factor of 0.
        /// </summary>
        private decimal latitudeD = 0;
        private decimal latitudeM = 0;
        private decimal latitudeS = 0;

        private decimal longtitudeD = 0;
        private decimal longtitudeM = 0;
        private decimal longtitudeS = 0;

        private bool isEastLongtitude = true;
        private bool isSouthLatitude = false;

        /// <summary>
        /// A double, so half-hour offsets such as 5.5 fit.
        /// </summary>
        private double utcOffset = 0;

        private string timeZoneId = "";

        private bool isUsedDST = true;

        private string currency = "EUR";

        private double emissionFactor = 0;
        
        /// <summary>
        /// Setters keep values exactly as given, with no range check or carry.
        /// </summary>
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
            // This overload always sets east longitude, north latitude and daylight saving in use,
            // ignoring the location; sites in other hemispheres or without DST need the longer
            // overload or property changes afterwards.
            this.isEastLongtitude = true;
            this.isSouthLatitude = false;
            this.isUsedDST = true;
            this.currency = currency;
            this.emissionFactor = emissionFactor;
        }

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
    }
}
