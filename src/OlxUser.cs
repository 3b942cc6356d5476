/*
 * Wraps one marketplace user record, kept in its data property.
 */
using Newtonsoft.Json;

namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }

        public OlxUser()
        {
        }
    }
}
