using GalneNex;
using GalneNex.Shared;
using System;
using TELTANORSystem.TELTANORNetBase;

namespace GalneNex.UserSecurity
{
    /// <summary>
    /// Builds the user's district access string once, on first use, from the CHGDIS0 and CHGDIS1
    /// security records.
    /// </summary>
    class CHGDIS
    {
        //userdistrict security is CHGDIS0 and CHGDIS1
        const string holdID0 = "CHGDIS0";
        const string holdID1 = "CHGDIS1";
        static string holdBuffer;
        static string holdAccess;

        static CHGDIS()
        {
            holdBuffer = null;
            holdAccess = "";
            //districts take a long string to hold districts 1 to 99
            holdAccess = new string(' ', 99);
            //CHGDIS0
            holdBuffer = TELTANORClass.ProcessRequestForUSERSEC(holdID0, 1, 70).PadRight(60, ' ');

            // Positions 1 to 50 of the access string come from CHGDIS0.
            holdAccess = GlobalMethods.MidReplace(holdAccess, 1, 50, GlobalMethods.Mid(holdBuffer, 1, 50));

            //CHGDIS1
            holdBuffer = TELTANORClass.ProcessRequestForUSERSEC(holdID1, 1, 70).PadRight(60, ' ');

            // Positions 51 to 99 come from CHGDIS1.
            holdAccess = GlobalMethods.MidReplace(holdAccess, 51, 49, GlobalMethods.Mid(holdBuffer, 1, 49));

            // The user's own district is marked "Y"; a non-numeric district number is ignored.
            try { holdAccess = GlobalMethods.MidReplace(holdAccess, Convert.ToInt32(TELTANORClass.UserDiNo), 1, "Y"); }
            catch (Exception) {}
        }

        //Property Buffer - Gets and sets the buffer of the last requested security record
        public static string Buffer
        {
            get
            {
                return holdBuffer;
            }
            private set
            {
                holdBuffer = value;
            }
        }

        //provides checking for security to access a district
        public static bool HasAccess(int District)
        {
            try
            {
                // District is a 1-based position; values outside the string fall to the catch and
                // return false.
                if (GlobalMethods.Mid(holdAccess, District, 1) == "Y")
                    return true;
                else
                    return false;
            }
            catch (Exception) { return false; }
        }
    }
}
