/*
 * Maps the serialized link-mode keys mode, max_us, downstream, upstream and dynamic onto
 * properties. max_us is kept as text, while both stream values are integers.
 */
using System.Runtime.Serialization;

namespace RenleBex
{
    [DataContract]
    class Library
    {
        [DataMember(Name = "mode")]
        public string Mode { get; set; }
        [DataMember(Name = "max_us")]
        public string max_us { get; set; }
        [DataMember(Name = "downstream")]
        public int downstream { get; set; }
        [DataMember(Name = "upstream")]
        public int upstream { get; set; }
        [DataMember(Name = "dynamic")]
        public bool dynamic { get; set; }
    }
}
