using System;

namespace Calritra.Global
{
    /// <summary>
    /// The numeric values match the byte command id used by ArchiveQuery, so existing numbers must
    /// not change.
    /// </summary>
    public enum TerminalCommands : int
    {
        /// <summary>
        /// Send Tracker Information (Answer)
        /// </summary>
        CC = 1,

        /// <summary>
        /// Send Tracker Setting Parameters
        /// </summary>
        CD = 2,

        /// <summary>
        /// Send GPS Location (Answer)
        /// </summary>
        CI = 3,

        /// <summary>
        /// Send GPRS Settings
        /// </summary>
        GC = 4,

        /// <summary>
        /// GSM Network Operator Code
        /// </summary>
        GO = 5,

        /// <summary>
        /// Send Location Information
        /// </summary>
        CH = 6,

        /// <summary>
        /// Send Chain Information (Answer)
        /// </summary>
        CV = 7,

        /// <summary>
        /// Start Vehicle
        /// </summary>
        MV = 11,

        /// <summary>
        /// Stop Vehicle
        /// </summary>
        ME = 12,

        /// <summary>
        /// Daisy Chain Buzzer (Vehicle Start)
        /// </summary>
        MB = 13,

        /// <summary>
        /// Location Setting (Locate when ignition is on - Locate even after ignition is off)
        /// </summary>
        MM = 14,

        /// <summary>
        /// Location Setting (Proximity and Azimuth difference)
        /// </summary>
        MK = 15,
        
        /// <summary>
        /// Discrimination Time
        /// </summary>
        BA = 16,

        /// <summary>
        /// Input 1 and 2 Activation (On)
        /// </summary>
        CO1 = 17,

        /// <summary>
        /// Input 1 and 2 Activation (Off)
        /// </summary>
        CO0 = 18,

        /// <summary>
        /// Special Cases 1 (5)
        /// </summary>
        CE1 = 21,

        /// <summary>
        /// Special Cases 1 (4)
        /// </summary>
        CE0 = 22,

        /// <summary>
        /// Input 1 Value - Duration for 0-1 (5)
        /// </summary>
        CJ5 = 23,

        /// <summary>
        /// Input 1 Value - Duration for 0-1 (4)
        /// </summary>
        CJ4 = 24,

        /// <summary>
        /// when 1-0 change is observed at Input 2 (ignition) (3)
        /// </summary>
        CE3 = 25,

        /// <summary>
        /// Special Assignment C-4-1 (1)
        /// </summary>
        CE41 = 26,

        /// <summary>
        /// Special Assignment C-4-0 (0)
        /// </summary>
        CE40 = 27,

        /// <summary>
        /// Special Assignment C-8
        /// </summary>
        CE8 = 28,

        /// <summary>
        /// Special Assignment C-A
        /// </summary>
        CEA = 29,

        /// <summary>
        /// Special Assignment C-B
        /// </summary>
        CEB = 30,

        /// <summary>
        /// Special Assignment C-5
        /// </summary>
        CE5 = 31,

        /// <summary>
        /// Special Assignment C-6
        /// </summary>
        CE6 = 32,

        /// <summary>
        /// Special Assignment C-9
        /// </summary>
        CE9 = 33,

        /// <summary>
        /// Regulator On
        /// </summary>
        DUTYON = 34,

        /// <summary>
        /// Regulator Off
        /// </summary>
        DUTYOFF = 35,

        /// <summary>
        /// Special Assignment C-7
        /// </summary>
        CE7 = 36,

        /// <summary>
        /// Regulator C-6 off
        /// </summary>
        CE6OFF = 37,

        /// <summary>
        /// Special Assignment C-E
        /// </summary>
        CEE = 40
    }
}
