/*
 * Checks request frames built by CommandUnit and UserObjects byte by byte, the CRC routine, and
 * reading length and contents from a reply buffer.
 */
using System.Text;
using GarleVan;
using Xunit;

public class ProtocolTests
{
    static byte[] Command(int cmd, UserObjects obj)
    {
        CommandUnit unit = new CommandUnit();
        unit.SetCmdUnit(cmd, 0xFF, obj);
        return unit.GetCmdData();
    }

    [Fact]
    public void ReadAndWriteRequestsCarryCommandLengthAndObject()
    {
        UserObjects read = new UserObjects();
        read.SetObject(0x0126, 0xFF);
        // Layout: command, result, then a little-endian length covering id (2), data length (2)
        // and data; one data byte gives 5.
        Assert.Equal(new byte[] { 2, 0xFF, 5, 0, 0x26, 0x01, 1, 0, 0xFF }, Command(2, read));

        UserObjects write = new UserObjects();
        write.SetObject(0x11, Encoding.ASCII.GetBytes("abc"), 2);
        // Only the 2 bytes asked for are sent, so the length is 6.
        Assert.Equal(new byte[] { 3, 0xFF, 6, 0, 0x11, 0, 2, 0, (byte)'a', (byte)'b' }, Command(3, write));

        UserObjects empty = new UserObjects();
        empty.SetObject(19);
        Assert.Equal(new byte[] { 3, 0xFF, 4, 0, 19, 0, 0, 0 }, Command(3, empty));
    }

    [Fact]
    public void CrcIsModbus()
    {
        // A count of zero returns the starting value 0xFFFF.
        Assert.Equal(0x4B37, UserObjects.CrcValidation(Encoding.ASCII.GetBytes("123456789"), 9));
        Assert.Equal(0xFFFF, UserObjects.CrcValidation(new byte[] { 0x31 }, 0));
    }

    [Fact]
    public void ContentsAreTakenFromTheReplyBuffer()
    {
        byte[] bufferRx = new byte[1024];
        new byte[] { 0x8E, 2, 0, 7, 0, 0x05, 0, 3, 1, (byte)'a', (byte)'b', (byte)'c' }.CopyTo(bufferRx, 0);
        UserObjects obj = new UserObjects();
        // Offsets 7 and 8 are read little-endian, 3 + 1*256 = 259; clearing offset 8 leaves 3, and
        // the contents are the 3 bytes from offset 9.
        Assert.Equal(259, obj.GetObjDataLen(bufferRx));
        bufferRx[8] = 0;
        Assert.Equal(3, obj.GetObjDataLen(bufferRx));
        Assert.Equal(Encoding.ASCII.GetBytes("abc"), obj.GetContents(bufferRx));
    }
}
