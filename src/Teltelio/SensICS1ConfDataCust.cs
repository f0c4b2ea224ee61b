/*
 * Describes a sensor configuration record that XmlSerializer reads and writes under a "Sensor"
 * root element. Integer fields sit beside a nested object whose double-typed members share their
 * names, serialized as a "Data" child element.
 */
namespace Teltelio
{
    using System.Xml.Serialization;

    [XmlRoot("Sensor")]
    public class SensICS1ConfDataCust : SensorData
    {
        public class Converted
        {
            public double ReferenceTemperature;
            public double Formfactor;
            public double[] ConductivityMinVal;
            public double[] ConductivityMaxVal;
            public double[] TKValue;
            public double[] TemperatureMinVal;
            public double[] TemperatureMaxVal;

            /// <summary>
            /// Allocates four-slot arrays so indexes 0 to 3 are usable before any values are filled
            /// in.
            /// </summary>
            public Converted()
            {
                this.ConductivityMinVal = new double[4];
                this.ConductivityMaxVal = new double[4];
                this.TKValue = new double[4];
                this.TemperatureMinVal = new double[4];
                this.TemperatureMaxVal = new double[4];
            }
        }

        public short ReferenceTemperature;
        public ushort Formfactor;
        /// <summary>
        /// Kept out of the XML, so a deserialized instance always starts with false.
        /// </summary>
        [XmlIgnore]
        public bool isSet;
        public uint[] ConductivityMinVal;
        public uint[] ConductivityMaxVal;
        public short[] TKValue;
        public short[] TemperatureMinVal;
        public short[] TemperatureMaxVal;
        [XmlElement("Data")]
        public SensICS1ConfDataCust.Converted Conv;

        /// <summary>
        /// Creates four-element arrays and a Converted instance, so Conv is non-null after
        /// construction.
        /// </summary>
        public SensICS1ConfDataCust()
        {
            this.ConductivityMinVal = new uint[4];
            this.ConductivityMaxVal = new uint[4];
            this.TKValue = new short[4];
            this.TemperatureMinVal = new short[4];
            this.TemperatureMaxVal = new short[4];
            this.Conv = new SensICS1ConfDataCust.Converted();
        }
    }

}
