/*
 * Holds one user record's fields, and the lowercase snake_case property names match the keys in
 * the trailing JSON sample comments.
 */
namespace Obsalin
{
    public class ZooplaCoUkUserData
    {
        public string about { get; set; }//"about":null
        public bool anonymous { get; set; }//"anonymous":false
        public bool has_phone { get; set; }//"has_phone":true
        public int id { get; set; }
        public ZooplaCoUkUserImages[] images { get; set; }
        public bool is_banned { get; set; }//"is_banned":false
        public bool is_business { get; set; }//"is_business":false
        public bool is_phone_visible { get; set; }//"is_phone_visible":true
        public string lang { get; set; }//"lang":"en"
        /// <summary>
        /// Typed as object, so any shape of locations value is accepted without a dedicated type.
        /// </summary>
        public object locations { get; set; }
        public string name { get; set; }
        public bool name_provided { get; set; }//"name_provided":false
        /// <summary>
        /// Kept as a string next to the has_phone and is_phone_visible flags, and this class does
        /// not link those flags to whether phone holds a value.
        /// </summary>
        public string phone { get; set; }
        public ZooplaCoUkShowroomAddress showroom_address { get; set; }
        public string verification_status { get; set; }//"verification_status":"good_standing"
    }
}
