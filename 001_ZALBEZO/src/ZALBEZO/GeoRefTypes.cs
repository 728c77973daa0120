namespace ZALBEZO
{
    /// <summary>
    /// Item of a units combo box: the name it shows and the factor that turns one of these units
    /// into meters, e.g. ("Foot", 0.3048).
    /// </summary>
    public class CUnit
    {
        public CUnit(string unitName, double convFac)
        {
            UnitName = unitName;
            ConvFac = convFac;
        }

        public string UnitName
        {
            get;
            private set;
        }

        /// <summary>
        /// Settable, so a "custom unit" item can take the factor the user types.
        /// </summary>
        public double ConvFac
        {
            get;
            set;
        }

        /// <summary>
        /// A combo box shows its items through ToString.
        /// </summary>
        public override string ToString()
        {
            return UnitName;
        }
    }

    /// <summary>
    /// Image file formats. Each value equals the 1-based FilterIndex of its entry in the save
    /// dialog filter "BMP|JPEG|TIFF", so the two convert by a plain cast.
    /// </summary>
    public enum ImageFType
    {
        IMGFT_BMP = 1,
        IMGFT_JPEG = 2,
        IMGFT_TIFF = 3
    }

    /// <summary>
    /// Map service that ctrlGeoRefDWG would show under the drawing.
    /// </summary>
    public enum ServiceProvider
    {
        Google
    }

    /// <summary>
    /// Kind of map image that ctrlGeoRefDWG would show under the drawing.
    /// </summary>
    public enum ImageMode
    {
        Satellite
    }
}
