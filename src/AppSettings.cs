
/*
 * Holds one mutable settings object with login credentials, phone text filters, a switch for
 * saving only entries that have a phone, URL filters and three min/max interval pairs, all given
 * starting values by the constructor.
 */
namespace Obsalin
{
    /// <summary>
    /// قائمة بجميع عوامل التصفيت الممكنة لتحديد اي الارقام سيتم حفظها
    /// </summary>
    
    public class AppSettings
    {
        #region Login 
        public string Username { get; set; }
        public string Password { get; set; }
        #endregion





        public string PhoneFormat { get;  set; }
        public string FilterPhoneInitial { get;  set; }
        public bool IsSaveOnlyHasPhone { get;  set; }
        /// <summary>
        /// Each interval comes as a Min/Max pair, and nothing here checks that Min stays at or
        /// below Max.
        /// </summary>
        public int IntervalListMin { get;  set; }
        public int IntervalListMax { get;  set; }
        public int IntervalNextPageMin { get;  set; }
        public int IntervalNextPageMax { get;  set; }
        public int IntervalDetailMin { get;  set; }
        public int IntervalDetailMax { get;  set; }
        public string FilterUrls { get;  set; }


        /// <summary>
        /// Strings start empty rather than null, and every interval pair starts at 1 to 5.
        /// </summary>
        public AppSettings()
        {
            Username = "";
            Password = "";

            PhoneFormat = @"";
            FilterPhoneInitial = @"";
            IsSaveOnlyHasPhone = false;
            IntervalListMin = 1;
            IntervalListMax = 5;
            IntervalNextPageMin = 1;
            IntervalNextPageMax = 5;
            IntervalDetailMin = 1;
            IntervalDetailMax = 5;
            FilterUrls = "";
        }
    }

}
