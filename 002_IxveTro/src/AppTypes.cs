/*
 * Converts application type codes between the integers 0 to 4 and their string names, in both
 * directions, with GEM as the fallback for any input that matches no known value.
 */
namespace IxveTro
{
    public class AppTypes
    {
        public const int GEM = 0;
        public const int GEM300 = 1;
        public const int EDA = 2;
        public const int GEMEDA = 3;
        public const int GEM300EDA = 4;

        /// <summary>
        /// ret starts as "GEM", so an integer outside 0 to 4, such as 7 or -1, returns "GEM" as if
        /// it were 0.
        /// </summary>
        public static string GetAppTypeString(int apptype)
        {
            string ret = "GEM";

            if (apptype == GEM)
            {
                ret = "GEM";
            }
            else if (GEM300 == apptype)
            {
                ret = "GEM300";
            }
            else if (EDA == apptype)
            {
                ret = "EDA";
            }
            else if (GEMEDA == apptype)
            {
                ret = "GEMEDA";
            }
            else if (GEM300EDA == apptype)
            {
                ret = "GEM300EDA";
            }

            return ret;
        }

        /// <summary>
        /// Matching uses C# string equality, which is exact and case-sensitive, so "gem300", a
        /// padded "GEM300 " or null all fall through to GEM (0).
        /// </summary>
        public static int GetAppType(string apptype)
        {
            int ret = GEM;

            if ("GEM" == apptype)
            {
                ret = GEM;
            }
            else if ("GEM300" == apptype)
            {
                ret = GEM300;
            }
            else if ("EDA" == apptype)
            {
                ret = EDA;
            }
            else if ("GEMEDA" == apptype)
            {
                ret = GEMEDA;
            }
            else if ("GEM300EDA" == apptype)
            {
                ret = GEM300EDA;
            }

            return ret;
        }
    }
}
