/*
 * Pairs an integer night time with a night landing flag, and both are serialized as data members.
 */
using System.Runtime.Serialization;

namespace GaldaBex.Models
{
    [DataContract]
    public class NightData
    {
        [DataMember]
        public int NightTime;
        [DataMember]
        public bool IsNightLanding;
    }
}
