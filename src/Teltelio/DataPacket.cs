namespace Teltelio
{
    /// <summary>
    /// The raw packet that the sensor data came in.
    /// </summary>
    public class DataPacket
    {
        public byte[] Data;
    }

}
