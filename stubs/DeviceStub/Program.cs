// Stand-in for the radio, a device these machines lack. It answers the program's frames on the
// device side of the serial port pair that stubs/radio.sh makes, with the frame layout of
// UserObjects and CommandUnit, and prints each request and its answer.
//
// DeviceStub.exe <device side> [--code BQ] [--password ""] [--imei ...] [--version ...] [--type ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GarleVan;

class DeviceStub
{
    static int Main(string[] args)
    {
        Dictionary<string, string> settings = new Dictionary<string, string>
        {
            { "--code", "BQ" }, { "--password", "" }, { "--imei", "862000000000001" },
            { "--version", "V1.0.0" }, { "--type", "T100" },
        };
        for (int i = 1; i + 1 < args.Length; i += 2)
        {
            settings[args[i]] = args[i + 1];
        }
        // Object id to data; the settings of a radio fresh from the factory.
        Dictionary<int, byte[]> store = new Dictionary<int, byte[]>
        {
            { 0x05, Encoding.ASCII.GetBytes(settings["--imei"]) },
            { 0x01, Encoding.ASCII.GetBytes(settings["--version"]) },
            { 0x02, Encoding.ASCII.GetBytes(settings["--type"]) },
            { 0x14, Encoding.ASCII.GetBytes(settings["--password"]) },
            { 0x10, Encoding.ASCII.GetBytes("0.0.0.0") },
            { 0x11, new byte[0] }, { 0x12, new byte[0] }, { 0x15, new byte[0] },
            { 0x31, new byte[0] }, { 0x32, new byte[0] }, { 0x33, new byte[0] },
            { 0x1d, new byte[] { 1 } }, { 0x2b, new byte[] { 0 } },
            { 0x0126, new byte[] { 0, 0 } }, { 0x0127, new byte[] { 0, 0 } }, { 0x012F, new byte[] { 0, 0 } },
        };
        using (FileStream port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
        {
            // Laid out as the program's bufferRx: 0x8E, four header bytes, payload, CRC, 0x8F.
            byte[] frame = new byte[1024];
            Console.WriteLine("listening on " + args[0] + ", maker code " + settings["--code"]);
            while (true)
            {
                int head = port.ReadByte();
                if (head < 0)
                {
                    return 0;
                }
                if (head != 0x8E || !ReadFully(port, frame, 1, 4))
                {
                    continue;
                }
                int len = frame[3] | (frame[4] << 8);
                if (len > frame.Length - 8 || !ReadFully(port, frame, 5, len + 3))
                {
                    continue;
                }
                byte[] reply;
                Console.WriteLine(Answer(frame, len, store, settings, out reply));
                port.Write(reply, 0, reply.Length);
                port.Flush();
            }
        }
    }

    static bool ReadFully(Stream port, byte[] buffer, int offset, int count)
    {
        while (count > 0)
        {
            int n = port.Read(buffer, offset, count);
            if (n <= 0)
            {
                return false;
            }
            offset += n;
            count -= n;
        }
        return true;
    }

    static string Answer(byte[] frame, int len, Dictionary<int, byte[]> store, Dictionary<string, string> settings, out byte[] reply)
    {
        UserObjects request = new UserObjects();
        UserObjects answer = new UserObjects();
        int cmd = frame[1];
        int id = frame[5] | (frame[6] << 8);
        byte[] data = len >= 4 ? request.GetContents(frame) : new byte[0];
        byte[] stored;
        int result = 0;
        answer.SetObject(id);
        if ((frame[5 + len] | (frame[6 + len] << 8)) != UserObjects.CrcValidation(Slice(frame, 1, 4 + len), 4 + len))
        {
            result = 1;
        }
        else if (cmd == 3 && id == 0x04)
        {
            result = Encoding.ASCII.GetString(data) == settings["--code"] ? 0 : 4;
        }
        else if (cmd == 3 && id == 0x13)
        {
            result = Encoding.ASCII.GetString(data) == Encoding.ASCII.GetString(store[0x14]) ? 0 : 5;
        }
        else if (cmd == 3)
        {
            store[id] = data;
        }
        else if (cmd != 2)
        {
            result = 2;
        }
        else if (store.TryGetValue(id, out stored))
        {
            answer.SetObject(id, stored, stored.Length);
        }
        else
        {
            result = 3;
        }
        CommandUnit unit = new CommandUnit();
        unit.SetCmdUnit(cmd, result, answer);
        byte[] bytes = unit.GetCmdData();
        int crc = UserObjects.CrcValidation(bytes, bytes.Length);
        reply = new byte[bytes.Length + 4];
        reply[0] = 0x8E;
        bytes.CopyTo(reply, 1);
        reply[bytes.Length + 1] = (byte)crc;
        reply[bytes.Length + 2] = (byte)(crc >> 8);
        reply[bytes.Length + 3] = 0x8F;
        string line = string.Format("cmd {0} obj 0x{1:X4} data {2} -> result {3}", cmd, id, Show(data), result);
        return cmd == 2 && result == 0 ? line + " data " + Show(store[id]) : line;
    }

    static byte[] Slice(byte[] bytes, int offset, int count)
    {
        byte[] part = new byte[count];
        Array.Copy(bytes, offset, part, 0, count);
        return part;
    }

    /// <summary>
    /// Printable ASCII in quotes, anything else as hex bytes.
    /// </summary>
    static string Show(byte[] data)
    {
        foreach (byte b in data)
        {
            if (b < 0x20 || b > 0x7E)
            {
                return BitConverter.ToString(data);
            }
        }
        return "\"" + Encoding.ASCII.GetString(data) + "\"";
    }
}
