// Stand-in for the USB NFC reader's library (MIREVIK.RFIDReader) and the tag on the reader.
// The library can't be had, so this file does its NDEF work for real (holding, encoding and
// parsing records) and stands in for the device: one tag that is always on the reader, blank when
// the program starts, with one fixed 7-byte UID, its memory kept in this process.
using System;
using System.Collections.Generic;
using System.IO;

namespace MIREVIK
{
    static class RFIDReader
    {
        class Record
        {
            public byte Tnf;
            public byte[] Type;
            public byte[] Payload;
        }

        const int MaxMessageLength = 255;
        static readonly byte[] TagUID = { 0x04, 0x5A, 0x3C, 0x11, 0x82, 0x6D, 0x80 };
        static List<Record> records = new List<Record>();
        // A blank tag holds an empty NDEF message.
        static byte[] tagMemory = { 0x03, 0x00, 0xFE };
        static byte[] lastUID = new byte[0];

        public static int YW_USBHIDInitial()
        {
            return 0;
        }

        public static void YW_USBHIDFree()
        {
        }

        public static int YW_RequestCard(int ReaderID, byte RequestMode, ref UInt16 CardType)
        {
            CardType = 0x0044;
            return 0;
        }

        public static int YW_AntiCollideAndSelect(int ReaderID, byte SelectMode, ref byte UIDLen, ref byte SAK, byte[] UID)
        {
            Array.Copy(TagUID, UID, TagUID.Length);
            UIDLen = (byte)TagUID.Length;
            SAK = 0x00;
            return 0;
        }

        public static int YW_NDEF_Initial()
        {
            records.Clear();
            return 1;
        }

        public static int YW_NDEF_ClearRecords()
        {
            records.Clear();
            return 1;
        }

        public static int YW_NDEF_AddRecord(byte URI, int Length, byte[] Data)
        {
            return URI == 0 ? Add(0x01, "T", TextPayload(Length, Data)) : Add(0x01, "U", UriPayload(URI, Length, Data));
        }

        public static int YW_NDEF_AddRecordEx(byte TNF, byte TypeLength, byte[] Type, byte URI, int Length, byte[] Payload)
        {
            string type = System.Text.Encoding.UTF8.GetString(Type, 0, TypeLength);
            if (TNF == 0x01 && type == "U")
            {
                return Add(TNF, type, UriPayload(URI, Length, Payload));
            }
            if (TNF == 0x01 && type == "T")
            {
                return Add(TNF, type, TextPayload(Length, Payload));
            }
            return Add(TNF, Slice(Type, TypeLength), Slice(Payload, Length));
        }

        public static int YW_NDEF_AddMIMERecord(byte TypeLength, byte[] Type, int Length, byte[] Payload)
        {
            return Add(0x02, Slice(Type, TypeLength), Slice(Payload, Length));
        }

        public static int YW_NDEF_AddExternalRecord(byte TypeLength, byte[] Type, int Length, byte[] Payload)
        {
            return Add(0x04, Slice(Type, TypeLength), Slice(Payload, Length));
        }

        public static int YW_NDEF_GetRecord(int Index, ref byte URI, ref int Length, byte[] Buffer)
        {
            byte tnf = 0;
            byte typeLength = 0;
            return YW_NDEF_GetRecordEx(Index, ref tnf, ref typeLength, new byte[255], ref URI, ref Length, Buffer);
        }

        // A "U" record gives its code apart from the rest of the payload, a "T" record its text
        // alone; any other record its payload as it is, with code 0.
        public static int YW_NDEF_GetRecordEx(int Index, ref byte TNF, ref byte TypeLength, byte[] Type, ref byte URI, ref int Length, byte[] Payload)
        {
            if (Index < 0 || Index >= records.Count)
            {
                return -1;
            }
            Record r = records[Index];
            string type = System.Text.Encoding.UTF8.GetString(r.Type);
            int start = 0;
            URI = 0;
            if (r.Tnf == 0x01 && type == "U")
            {
                URI = r.Payload[0];
                start = 1;
            }
            else if (r.Tnf == 0x01 && type == "T")
            {
                start = 1 + (r.Payload[0] & 0x3F);
            }
            TNF = r.Tnf;
            TypeLength = (byte)r.Type.Length;
            Array.Copy(r.Type, Type, r.Type.Length);
            Length = r.Payload.Length - start;
            Array.Copy(r.Payload, start, Payload, 0, Length);
            return 1;
        }

        // Writes the held records to the tag as an NDEF message in an NDEF TLV.
        public static int YW_NDEF_SaveEx(int ReaderID, int Mode)
        {
            byte[] message = Encode(records);
            MemoryStream tlv = new MemoryStream();
            tlv.WriteByte(0x03);
            if (message.Length < 0xFF)
            {
                tlv.WriteByte((byte)message.Length);
            }
            else
            {
                tlv.WriteByte(0xFF);
                tlv.WriteByte((byte)(message.Length >> 8));
                tlv.WriteByte((byte)message.Length);
            }
            tlv.Write(message, 0, message.Length);
            tlv.WriteByte(0xFE);
            tagMemory = tlv.ToArray();
            lastUID = TagUID;
            return 1;
        }

        // Reads the NDEF TLV on the tag; its records replace the held ones. Returns their count.
        public static int YW_NDEF_ReadEx(int ReaderID, int Mode)
        {
            lastUID = TagUID;
            records.Clear();
            int pos = 2;
            int length = tagMemory[1];
            if (length == 0xFF)
            {
                length = (tagMemory[2] << 8) | tagMemory[3];
                pos = 4;
            }
            int end = pos + length;
            while (pos < end)
            {
                byte header = tagMemory[pos];
                int typeLength = tagMemory[pos + 1];
                int payloadLength = tagMemory[pos + 2];
                pos += 3;
                Record r = new Record { Tnf = (byte)(header & 0x07) };
                r.Type = Slice(tagMemory, pos, typeLength);
                pos += typeLength;
                r.Payload = Slice(tagMemory, pos, payloadLength);
                pos += payloadLength;
                records.Add(r);
            }
            return records.Count;
        }

        public static int YW_NDEF_GetCardUID(byte[] UID)
        {
            Array.Copy(lastUID, UID, lastUID.Length);
            return lastUID.Length;
        }

        static int Add(byte tnf, string type, byte[] payload)
        {
            return Add(tnf, System.Text.Encoding.UTF8.GetBytes(type), payload);
        }

        // Refuses a record that would make the held message longer than 255 bytes.
        static int Add(byte tnf, byte[] type, byte[] payload)
        {
            records.Add(new Record { Tnf = tnf, Type = type, Payload = payload });
            if (payload.Length > MaxMessageLength || Encode(records).Length > MaxMessageLength)
            {
                records.RemoveAt(records.Count - 1);
                return -2;
            }
            return records.Count;
        }

        // Each record: header (MB, ME, SR, TNF), type length, payload length, type, payload. A
        // held message is at most 255 bytes, so every record is a short one.
        static byte[] Encode(List<Record> list)
        {
            MemoryStream message = new MemoryStream();
            for (int i = 0; i < list.Count; i++)
            {
                Record r = list[i];
                byte header = (byte)(r.Tnf | 0x10);
                if (i == 0) header |= 0x80;
                if (i == list.Count - 1) header |= 0x40;
                message.WriteByte(header);
                message.WriteByte((byte)r.Type.Length);
                message.WriteByte((byte)r.Payload.Length);
                message.Write(r.Type, 0, r.Type.Length);
                message.Write(r.Payload, 0, r.Payload.Length);
            }
            return message.ToArray();
        }

        // Status byte 0x02 (UTF-8, a 2-byte language code), "en", then the text.
        static byte[] TextPayload(int length, byte[] text)
        {
            byte[] payload = new byte[3 + length];
            payload[0] = 0x02;
            payload[1] = (byte)'e';
            payload[2] = (byte)'n';
            Array.Copy(text, 0, payload, 3, length);
            return payload;
        }

        static byte[] UriPayload(byte code, int length, byte[] data)
        {
            byte[] payload = new byte[1 + length];
            payload[0] = code;
            Array.Copy(data, 0, payload, 1, length);
            return payload;
        }

        static byte[] Slice(byte[] data, int length)
        {
            return Slice(data, 0, length);
        }

        static byte[] Slice(byte[] data, int start, int length)
        {
            byte[] part = new byte[length];
            Array.Copy(data, start, part, 0, length);
            return part;
        }
    }
}
