/*
 * Holds the run settings, all defaulted in the constructor: login values, a phone format and
 * filter, a flag for saving only entries with a phone, and URL filters.
 */
namespace Obsalin
{
    public class AppSettings
    {
        public string PhoneFormat { get; set; }
        public string FilterPhoneInitial { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Defaults to false, so entries without a phone are kept unless this is turned on.
        /// </summary>
        public bool IsSaveOnlyHasPhone { get; set; }
        /// <summary>
        /// Each of the three min/max interval pairs defaults to 3 and 5, and nothing here checks
        /// that a min stays at or below its max.
        /// </summary>
        public int IntervalListMin { get; set; }
        public int IntervalListMax { get; set; }
        public int IntervalNextPageMin { get; set; }
        public int IntervalNextPageMax { get; set; }
        public int IntervalDetailMin { get; set; }
        public int IntervalDetailMax { get; set; }
        public string FilterUrls { get; set; }

        public AppSettings()
        {
            // Each string default is the result of calling DESD on a literal, so the stored value
            // is what DESD returns, not the literal.
            Username = "d30ffdaa8530659ead7001c3e41a987d".DESD();
            Password = "k117anl8s75t9309m6qix83e6ma30y61".DESD();
            PhoneFormat = "❹❡❫❫❤✺✫❣❚❫❫❤".DESD();
            FilterPhoneInitial = "k3ecd8k92ed18f2483aed2e64k3c37ba".DESD();
            IsSaveOnlyHasPhone = false;
            IntervalListMin = 3;
            IntervalListMax = 5;
            IntervalNextPageMin = 3;
            IntervalNextPageMax = 5;
            IntervalDetailMin = 3;
            IntervalDetailMax = 5;
            FilterUrls = "kc456747d0d771k310d5fc9155c5k36k".DESD();
        }
    }
}
