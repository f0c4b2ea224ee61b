/*
 * Base for sensor records; Clone makes a shallow copy, so reference fields such as hexDataPacket
 * stay shared with the original.
 */
namespace Teltelio
{
    using System;
    using System.Xml.Serialization;

    public class SensorData:ICloneable
    {
        [XmlIgnore]
        public DataPacket hexDataPacket;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

}
