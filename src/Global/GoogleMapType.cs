using System;

namespace Calritra.Global
{
    /// <summary>
    /// Description: Google Map Types Enum.
    /// </summary>
    public enum GoogleMapType : int
    {
        /// <summary>
        /// The numbers are stored and compared as ints, so existing values must stay unchanged.
        /// </summary>
        MapTypeNone = 0,
        
        MapTypeNormal = 1,

        MapTypeSatellite = 2,

        MapTypeTerrain = 3,

        MapTypeHybrid = 4
    }
}
