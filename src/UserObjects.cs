using System;

namespace GarleVan
{
    /// <summary>
    /// One object of the protocol: id (2 bytes, low first), data length (2 bytes, low first),
    /// then the data. In a frame buffer laid out as FormMain's bufferRx (0x8E, four header bytes,
    /// payload from index 5) the object's id is at 5..6, its length at 7..8 and its data from 9.
    /// </summary>
    public class UserObjects
    {
        private byte[] objBytes = new byte[4];

        /// <summary>
        /// An object with no data.
        /// </summary>
        public void SetObject(int id)
        {
            SetObject(id, new byte[0], 0);
        }

        /// <summary>
        /// An object with one byte of data; 0xFF marks a read request.
        /// </summary>
        public void SetObject(int id, byte value)
        {
            SetObject(id, new byte[] { value }, 1);
        }

        /// <summary>
        /// An object carrying the first len bytes of data.
        /// </summary>
        public void SetObject(int id, byte[] data, int len)
        {
            objBytes = new byte[4 + len];
            objBytes[0] = (byte)id;
            objBytes[1] = (byte)(id >> 8);
            objBytes[2] = (byte)len;
            objBytes[3] = (byte)(len >> 8);
            Array.Copy(data, 0, objBytes, 4, len);
        }

        /// <summary>
        /// The object as sent: id, length and data.
        /// </summary>
        public byte[] GetObjBytes()
        {
            return objBytes;
        }

        /// <summary>
        /// The data length of the object in a received frame.
        /// </summary>
        public int GetObjDataLen(byte[] frame)
        {
            return frame[7] | (frame[8] << 8);
        }

        /// <summary>
        /// The data of the object in a received frame.
        /// </summary>
        public byte[] GetContents(byte[] frame)
        {
            byte[] contents = new byte[GetObjDataLen(frame)];
            Array.Copy(frame, 9, contents, 0, contents.Length);
            return contents;
        }

        /// <summary>
        /// CRC-16/MODBUS over the first len bytes: start 0xFFFF, reflected polynomial 0xA001.
        /// </summary>
        public static int CrcValidation(byte[] data, int len)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 1) != 0)
                    {
                        crc = (crc >> 1) ^ 0xA001;
                    }
                    else
                    {
                        crc >>= 1;
                    }
                }
            }
            return crc;
        }
    }
}
