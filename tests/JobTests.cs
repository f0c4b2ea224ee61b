/*
 * Tests for the sensor configuration type and the status delegate: one writes a configuration to
 * XML and reads it back, one checks what Clone shares with the original, and one calls a
 * StatusChangedHandler directly.
 */
namespace Teltelio
{
    using System.IO;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using Xunit;

    public class JobTests
    {
        [Fact]
        public void StoresAndLoadsConfigurationAsXml()
        {
            // isSet is set to true so the assertion after loading can show that it does not come
            // back from the XML.
            var conf = new SensICS1ConfDataCust { isSet = true };
            // Indexes 1 and 3 are set on both the raw arrays and the Conv arrays, so each kind is
            // checked after the round trip.
            conf.ConductivityMaxVal[1] = 70000;
            conf.TemperatureMinVal[3] = -40;
            conf.Conv.ConductivityMaxVal[1] = 7.5;
            conf.Conv.TemperatureMinVal[3] = -4.5;
            var serializer = new XmlSerializer(typeof(SensICS1ConfDataCust));
            var xml = new StringWriter();
            serializer.Serialize(xml, conf);

            // The root element is expected to be named Sensor rather than after the class, with
            // the arrays under a Data element.
            var root = XElement.Parse(xml.ToString());
            Assert.Equal("Sensor", root.Name.LocalName);
            Assert.NotNull(root.Element("Data").Element("TemperatureMinVal"));

            var loaded = (SensICS1ConfDataCust)serializer.Deserialize(new StringReader(xml.ToString()));
            Assert.Equal(70000u, loaded.ConductivityMaxVal[1]);
            Assert.Equal(-40, loaded.TemperatureMinVal[3]);
            Assert.Equal(7.5, loaded.Conv.ConductivityMaxVal[1]);
            Assert.Equal(-4.5, loaded.Conv.TemperatureMinVal[3]);
            Assert.False(loaded.isSet);
        }

        [Fact]
        public void CloneSharesArraysConvAndPacket()
        {
            var conf = new SensICS1ConfDataCust { hexDataPacket = new DataPacket() };
            // Clone is expected to be shallow, so the copy is a new object that shares its arrays,
            // Conv and packet with the original.
            var copy = (SensICS1ConfDataCust)conf.Clone();

            Assert.NotSame(conf, copy);
            Assert.Same(conf.TKValue, copy.TKValue);
            Assert.Same(conf.Conv, copy.Conv);
            Assert.Same(conf.hexDataPacket, copy.hexDataPacket);
        }

        [Fact]
        public void HandlerReceivesSenderAndMessage()
        {
            object sender = null;
            StatusMessage received = null;
            StatusChangedHandler handler = (s, m) => { sender = s; received = m; };
            var message = new StatusMessage { Text = "ready" };

            handler(this, message);

            Assert.Same(this, sender);
            Assert.Same(message, received);
        }
    }

}
