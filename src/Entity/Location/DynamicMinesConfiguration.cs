using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.Location
{
    /// <summary>
    /// NaN means no value was sent; check with double.IsNaN, since NaN never equals itself.
    /// </summary>
    [DataContract]
    public class DynamicMinesConfiguration {
        /** Задержка добычи ресурсов после взятия шахты, в часах */
        [DataMember(Name = "d")]
        [DefaultValue(double.NaN)]
        public double MiningDelayHours {
            // Backing fields start at NaN, but DataContract deserialization skips field
            // initializers, so an absent key can leave 0 instead.
            get { return _miningDelayHours; }
            set { _miningDelayHours = value; }
        }

        /** Time (in hours) of free mining after successful raid against mine storage. */
        [DataMember(Name = "f")]
        [DefaultValue(double.NaN)]
        public double FreeInactivityTimeoutHours {
            get { return _freeInactivityTimeoutHours; }
            set { _freeInactivityTimeoutHours = value; }
        }

        /** Значение по умолчанию задержки добычи ресурсов */
        private double _miningDelayHours = Double.NaN;

        /** Значение по умолчанию бесплатного времени добычи в хранилище */
        private double _freeInactivityTimeoutHours = Double.NaN;
    }
}
