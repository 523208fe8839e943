namespace GarleVan
{
    /// <summary>
    /// The command bytes of a frame: command, result (0xFF in a request), payload length (2 bytes,
    /// low first), then the object. FormMain puts 0x8E before them and the CRC and 0x8F after.
    /// </summary>
    public class CommandUnit
    {
        private byte[] cmdData = new byte[0];

        public void SetCmdUnit(int cmd, int result, UserObjects obj)
        {
            byte[] objBytes = obj.GetObjBytes();
            cmdData = new byte[4 + objBytes.Length];
            cmdData[0] = (byte)cmd;
            cmdData[1] = (byte)result;
            cmdData[2] = (byte)objBytes.Length;
            cmdData[3] = (byte)(objBytes.Length >> 8);
            objBytes.CopyTo(cmdData, 4);
        }

        public byte[] GetCmdData()
        {
            return cmdData;
        }
    }
}
