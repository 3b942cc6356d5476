/*
 * The captions the forms show. Current holds those in force; a caller may set another.
 */
using System;

namespace Obsalin
{
    /// <summary>
    /// The tests expect an opened settings form to take its title and labels from the instance in
    /// Current.
    /// </summary>
    public class UiStrings
    {
        /// <summary>
        /// Static and settable, so one shared set serves all forms.
        /// </summary>
        public static UiStrings Current { get; set; } = new UiStrings();

        public String Options { get; set; } = "Options";
        public String Filters { get; set; } = "Filters";
        public String Login { get; set; } = "Login";
        public String Username { get; set; } = "Username";
        public String Password { get; set; } = "Password";
        /// <summary>
        /// Also used as the checkbox caption on the settings form.
        /// </summary>
        public String IsSaveOnlyHasPhone { get; set; } = "Save only leads that have a phone";
        public String Interval { get; set; } = "Interval";
        public String GetList { get; set; } = "Get list";
        public String GetDetail { get; set; } = "Get detail";
        public String NextPage { get; set; } = "Next page";
        public String Seconds { get; set; } = "seconds";
        public String FilterBlockedUrls { get; set; } = "Blocked URLs";
        public String ResetDefault { get; set; } = "Reset to default";
        /// <summary>
        /// The tests expect the phone-initial info label to end with this text.
        /// </summary>
        public String PhoneInitial { get; set; } = "phone initials";
    }
}
